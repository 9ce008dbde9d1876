/*
 * Builds the queries behind circulation and opens the circulation management form.
 * GetCirculatableItems picks a sort column from the current index view or the search order. It
 * adds a lower-bound condition from the search text, then limits rows to either the selected
 * record ids or the items not fully checked out, and loads one page through PagingInfo. The static
 * helpers read the checkout table for table names and related record ids with status A or H, and
 * GetAvailableReservedCheckoutData joins them into one filtered, ordered checkout load. The
 * constructors set the directory and due date and call CreateTables; the launch methods store row
 * and page counts that GetCirculatableItems later reads.
 */
using System;
using DG = System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class CirculationController
    {
        #region Protected Attributes

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        protected string tableName = "";

        #endregion Protected Attributes
        #region Private Method

        /// <summary>
        /// Returns null when the entity info for TableName is not ICirculatable; otherwise it
        /// returns the same eInfo, whose EntityForLoading already holds one loaded page. A null
        /// recordIds means search the whole table, capped by Top; a non-null array limits rows to
        /// those ids. searchText sets a lower bound on the sort column, and searchText2 is a second
        /// key passed to entity-specific clauses.
        /// </summary>
        private BusinessHybrid.Interfaces.ICirculatable GetCirculatableItems(int[] recordIds, String searchText, string searchText2)
        {
            EntitiesInfo eInfo = EntitiesInfoFactory.CreateEntitiesInfo(TableName);
            // The connection string is set before any query is built, so every count and load
            // below runs against the current directory's database.
            eInfo.ConnectionString = DirectoryInfo.ConnectionString;

            // Every later cast of eInfo to ICirculatable runs only after this check has passed.
            if (!(eInfo is ICirculatable))
            {
                return null;
            }

            String sortColumnName = null;
            String currentIndexView = null;

            // With no index view, the view name is treated as "RECORD ID", so the AB_Select path
            // sorts by the primary key.
            if (currentIndex == null)
            {
                currentIndexView = "RECORD ID";
            }
            else
            {
                currentIndexView = currentIndex.ViewName;
            }
            // AB_Select chooses the sort from the index view name; any other option chooses it
            // from the searchOrder value itself.
            if (this.searchOrder == SearchOrderOptions.AB_Select)
            {
                // Trim lets a padded view name such as "TITLE " still match. A name that matches
                // no case leaves sortColumnName null, which skips the generic search condition
                // below.
                switch (currentIndexView.Trim() )
                {
                    case "CREATOR":
                    case "AUTHOR":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).AuthorColumn);
                        break;
                    case "TITLE":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).TitleColumn);
                        break;
                    case "BARCODE":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).BarCodeColumn);
                        break;
                    case "CATEGORY":
                    case "ITEM TYPE":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).CategoryColumn);
                        break;
                    // Here sortColumnName stays null, so the lower bound comes only from these
                    // entity-specific clauses. searchText is parsed into ArchiveNumbers:
                    // FileUnitData gets group, series and file unit numbers, and BiblioData also
                    // gets the biblio number. LibraryData instead compares Callnbr with the raw
                    // searchText using >=.
                    case "CALLNBR":
                    case "FMTCALL":
                        // handle sorting on call number insreadof archive number
                        if (eInfo.EntityForLoading is FileUnitData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((FileUnitData)eInfo.EntityForLoading).AddGreaterThanWhereClause(rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr);
                        }
                        if (eInfo.EntityForLoading is BiblioData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((BiblioData)eInfo.EntityForLoading).AddGreaterThanWhereClause(rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr, rs_archiveNumbers.BiblioNbr);
                        }
                        if (eInfo.EntityForLoading is LibraryData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((LibraryData)eInfo.EntityForLoading).Where.Callnbr.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                            ((LibraryData)eInfo.EntityForLoading).Where.Callnbr.Value = searchText;
                        }
                        break;
                    // This view sets only the sort column. The generic block after the switch then
                    // applies searchText as a >= bound on Callnbr.
                    case "NATCALLNBR":
                        // handle sorting on call number insreadof archive number
                        sortColumnName = "Callnbr";
                        break;
                    case "DATES":
                    case "PUB DATE":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).DatesColumn);
                        break;
                    case "LOCATION":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).LocationColumn);
                        break;
                    // All four view names sort by the entity's primary key column.
                    case "BIBLIO":
                    case "FILEUNIT":
                    case "RECORD ID":
                    case "RECORDID":
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).PrimaryKeyColumn);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Each SearchOrderOptions value maps to one ICirculatable column, run through
                // GetSortableColumn.
                switch (this.searchOrder)
                {
                    case SearchOrderOptions.Author:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).AuthorColumn);
                        break;
                    case SearchOrderOptions.Title:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).TitleColumn);
                        break;
                    case SearchOrderOptions.Barcode:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).BarCodeColumn);
                        break;
                    // Adds the same entity-specific clauses as the CALLNBR view. Unlike that path,
                    // it also sets sortColumnName, so the block after the switch sees a sort
                    // column as well.
                    case SearchOrderOptions.Callnbr:
                        // handle sorting on call number insreadof archive number
                        if (eInfo.EntityForLoading is FileUnitData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((FileUnitData)eInfo.EntityForLoading).AddGreaterThanWhereClause(rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr);
                        }
                        if (eInfo.EntityForLoading is BiblioData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((BiblioData)eInfo.EntityForLoading).AddGreaterThanWhereClause(rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr, rs_archiveNumbers.BiblioNbr);
                        }
                        if (eInfo.EntityForLoading is LibraryData && !RedString.Empty(searchText))
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText);
                            ((LibraryData)eInfo.EntityForLoading).Where.Callnbr.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                            ((LibraryData)eInfo.EntityForLoading).Where.Callnbr.Value = searchText;
                        }
                        sortColumnName = "Callnbr";
                        break;
                    case SearchOrderOptions.Location:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).LocationColumn);
                        break;
                    case SearchOrderOptions.Category:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).CategoryColumn);
                        break;
                    case SearchOrderOptions.Dates:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).DatesColumn);
                        break;
                    case SearchOrderOptions.Record_id:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).PrimaryKeyColumn);
                        break;
                    // An unknown option sorts by the primary key, the same as Record_id.
                    default:
                        sortColumnName = DirectoryInfo[TableName].FieldData.GetSortableColumn(((ICirculatable)eInfo).PrimaryKeyColumn);
                        break;
                }
            }
            // A search condition is added only when there is a sort column and at least one of the
            // two search texts is non-empty.
            if (sortColumnName != null)
            {
                if (!RedString.Empty(searchText) || !RedString.Empty(searchText2))
                {
                    // With one key, the condition is sort column >= searchText; for example, a
                    // title sort with "M" starts at titles from "M" onward. With two keys, the
                    // entity's AddGreaterThanWhereClause gets the sort column, searchText and
                    // searchText2. FileUnitData and BiblioData get searchText2 parsed as
                    // ArchiveNumbers, while LibraryData gets it raw.
                    if (RedString.Empty(searchText2))
                    {
                        WhereParameter where_greater = EntityTools.GetEntityWhereParameter(eInfo.EntityForLoading, sortColumnName);
                        where_greater.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        where_greater.Value = searchText;
                    }
                    else
                    {
                        if (eInfo.EntityForLoading is FileUnitData)
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText2);
                            ((FileUnitData)eInfo.EntityForLoading).AddGreaterThanWhereClause(sortColumnName, searchText, rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr);
                        }
                        if (eInfo.EntityForLoading is BiblioData)
                        {
                            ArchiveNumbers rs_archiveNumbers = new ArchiveNumbers(searchText2);
                            ((BiblioData)eInfo.EntityForLoading).AddGreaterThanWhereClause(sortColumnName, searchText, rs_archiveNumbers.GroupNbr, rs_archiveNumbers.SeriesNbr, rs_archiveNumbers.FileUnitNbr, rs_archiveNumbers.BiblioNbr);
                        }
                        if (eInfo.EntityForLoading is LibraryData)
                        {
                            ((LibraryData)eInfo.EntityForLoading).AddGreaterThanWhereClause(sortColumnName, searchText, searchText2);
                        }
                    }
                }
            }
            if (recordIds == null)
            {
                // When there is no selection, the query fetches at most one row more than
                // originalRowCount.
                eInfo.EntityForLoading.Query.Top = originalRowCount + 1;

                // In Available mode, a NOT IN subquery removes every record whose counted
                // checkouts reach its holdings. Holdings is the number of multrel rows of
                // typeNumber for the record, or 1 when there are none. Example: 2 multrel rows and
                // 2 counted checkouts gives 2 >= 2, so the record is removed; with 1 checkout it
                // stays. A record with no multrel rows is removed by a single checkout.
                if (ItemsToShow == ItemsToShowOptions.Available)
                {
                    // When that supplemental is not configured, typeNumber stays 0 and is
                    // substituted as such.
                    int typeNumber = 0;
                    if (DirectoryInfo.Supplementals[StandardSupps.MultRelTypeNumberCheckoutLimit] != null)
                    {
                        typeNumber = DirectoryInfo.Supplementals[StandardSupps.MultRelTypeNumberCheckoutLimit].TypeNumber;
                    }

                    WhereParameter pkey = EntityTools.GetEntityWhereParameter(eInfo.EntityForLoading, eInfo.PrimaryKeyColumn);
                    pkey.Operator = WhereParameter.Operand.NotIn;

                    // With no patron, every checkout of this table with status O, A or H counts as
                    // unavailable.
                    if (RedString.Empty(PatronNumber))
                    {
                        pkey.Value = @"Select record_id from (Select <TableName>.record_id, 
                                        (Select CASE WHEN count(*) > 0 THEN count(*) ELSE 1 END from multrel 
                                            where <TableName>.record_id = multrel.record_id and multrel.type_nbr = <TypeNumber>) as holdings_count,
                                        (select Count(*) from [checkout] where [TableName] = '<TableName>' and [status] in ('O','A','H') 
                                            and <TableName>.record_id = checkout.relatedrecord_id) as unavailable_count
                                         from <TableName> group by <TableName>.record_id)
                                    Inline_view where unavailable_count >= holdings_count"
                            .Replace("<TableName>", eInfo.MasterEntityTableName)
                            .Replace("<TypeNumber>", typeNumber.ToString());
                    }
                    else
                    {
                        // With a patron, status O always counts. H or A counts only when its
                        // ReserveDate is earlier than this patron's own H or A reservation on the
                        // same record. If the patron has none, a fixed literal date stands in, so
                        // in practice every such reservation counts. The patron number passes
                        // through EscapeSqlLiteral before it is put into the text.
                        pkey.Value = @"Select record_id from (Select <TableName>.record_id, 
                                        (Select CASE WHEN count(*) > 0 THEN count(*) ELSE 1 END from multrel 
                                            where <TableName>.record_id = multrel.record_id and multrel.type_nbr = <TypeNumber>) as holdings_count,
                                        (select Count(*) from [checkout] where [TableName] = '<TableName>' and 
                                            <TableName>.record_id = checkout.relatedrecord_id and
                                            ([status] = 'O' or ([status] in ('H','A') and ReserveDate < 
                                            CASE WHEN exists (select reservedate from checkout where [status] in ('H', 'A') and 
                                            patron_nbr = '<PatronNumber>' and <TableName>.record_id = checkout.relatedrecord_id)
                                             THEN (select reservedate from checkout where [status] in ('H', 'A') and 
                                            patron_nbr = '<PatronNumber>' and <TableName>.record_id = checkout.relatedrecord_id) ELSE '2079-01-01' END
                                            ))) as unavailable_count
                                         from <TableName> group by <TableName>.record_id)
                                    Inline_view where unavailable_count >= holdings_count"
                            .Replace("<TableName>", eInfo.MasterEntityTableName)
                            .Replace("<TypeNumber>", typeNumber.ToString()).Replace("<PatronNumber>", EscapeSqlLiteral(PatronNumber));
                    }
                }
            }
            else // slectedRecordIds are not null
            {
                // Selected ids become an IN list built by RedString.GetInClause, under the same
                // Top cap as the unselected path.
                WhereParameter where_exists = EntityTools.GetEntityWhereParameter(eInfo.EntityForLoading, eInfo.PrimaryKeyColumn);
                where_exists.Operator = WhereParameter.Operand.In;
                where_exists.Value = RedString.GetInClause(recordIds);

                eInfo.EntityForLoading.Query.Top = originalRowCount + 1;
            }

            // The ascending order is added only when a sort column was chosen.
            if (!RedString.Empty(sortColumnName))
            {
                eInfo.EntityForLoading.Query.AddOrderBy(sortColumnName, WhereParameter.Dir.ASC);
            }

            // The result columns are the primary key, then the readable key columns, then the
            // title. Author, barcode and circulation status follow only when the ICirculatable
            // reports having them.
            eInfo.EntityForLoading.Query.AddResultColumn(eInfo.PrimaryKeyColumn);
            foreach (string column in eInfo.ReadablePrimaryKeyColumnArray)
            {
                eInfo.EntityForLoading.Query.AddResultColumn(column);
            }
            // When currentIndex is null, or sortColumnName is set, the ascending sort on
            // sortColumnName is added again here.
            if (currentIndex == null)
            {
                eInfo.EntityForLoading.Query.AddOrderBy(sortColumnName, WhereParameter.Dir.ASC);
            }
            else if (sortColumnName != null)
            {
                eInfo.EntityForLoading.Query.AddOrderBy(sortColumnName.ToString(), WhereParameter.Dir.ASC);
            }
            eInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)eInfo).TitleColumn);
            if (((ICirculatable)eInfo).HasAuthorColumn)
            {
                eInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)eInfo).AuthorColumn);
            }
            if (((ICirculatable)eInfo).HasBarCodeColumn)
            {
                eInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)eInfo).BarCodeColumn);
            }
            if (((ICirculatable)eInfo).HasCircStatusColumn)
            {
                eInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)eInfo).CircStatusColumn);
            }

            // Paging state is built only when none exists, and the one kept starts at page 1 with
            // originalRowCount values. Later calls reuse the existing PagingInfo, so the current
            // page carries over between searches.
            if (PagingInfo == null)
            {
                int rowCount = eInfo.EntityForLoading.Query.GetCount();
                PagingInfo = new PagingInfo(1, rowCount, originalRowCount);
                PagingInfo = new PagingInfo(1, originalRowCount, originalRowCount);
            }

            // Loads only the current page, using the page size, current page and total records
            // from PagingInfo, keyed on the primary key.
            eInfo.EntityForLoading.Query.LoadPage(PagingInfo.PageSize, PagingInfo.CurrentPage, PagingInfo.TotalRecords, eInfo.PrimaryKeyColumn);

            return (BusinessHybrid.Interfaces.ICirculatable)eInfo;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Private Methods
        #region Constructors
        /// <summary>
        /// directoryList is filled before UseValidDirectory runs. The due date is today plus
        /// DueDateDaysLibrary, or plus DueDateDaysArchives when the directory is not null and its
        /// collection style is not Library; a null directory keeps the library days. CreateTables
        /// runs last.
        /// </summary>
        public CirculationController(DataDirectoryInfo dataDirectoryInfo)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.directoryList = GetDirectoryList();
            UseValidDirectory();

            int dueDaysForType = SystemOptions.Instance.DueDateDaysLibrary;
            if (this.dataDirectoryInfo != null)
                if (this.dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
                    dueDaysForType = SystemOptions.Instance.DueDateDaysArchives;
            DueDate = System.DateTime.Today.AddDays(dueDaysForType);

            CreateTables();
        }

        /// <summary>
        /// Also stores the index view that GetCirculatableItems reads to choose the sort column.
        /// </summary>
        public CirculationController(DataDirectoryInfo dataDirectoryInfo, IndexViewItem currentIndexViewItem)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.directoryList = GetDirectoryList();
            this.currentIndex = currentIndexViewItem;
            UseValidDirectory();

            int dueDaysForType = SystemOptions.Instance.DueDateDaysLibrary;
            if (this.dataDirectoryInfo != null)
                if (this.dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
                    dueDaysForType = SystemOptions.Instance.DueDateDaysArchives;
            DueDate = System.DateTime.Today.AddDays(dueDaysForType);

            CreateTables();
        }

        /// <summary>
        /// Sets the same directory, index, due date and tables as the constructor above.
        /// </summary>
        public CirculationController(DataDirectoryInfo dataDirectoryInfo, IndexViewItem currentIndexViewItem, int visibleRowCount)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.currentIndex = currentIndexViewItem;
            this.directoryList = GetDirectoryList();
            UseValidDirectory();

            int dueDaysForType = SystemOptions.Instance.DueDateDaysLibrary;
            if (this.dataDirectoryInfo != null)
                if (this.dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
                    dueDaysForType = SystemOptions.Instance.DueDateDaysArchives;
            DueDate = System.DateTime.Today.AddDays(dueDaysForType);

            CreateTables();
        }



        #endregion Constructors
        #region Methods

        /// <summary>
        /// Opens a form bound to this controller with no table or records chosen. Show returns at
        /// once, without waiting for the form to close.
        /// </summary>
        internal void LaunchCirculationForm()
        {
            Forms.FormCirculationManagement formCirculationManagement = new FormCirculationManagement(this);
            formCirculationManagement.Show();
        }

        /// <summary>
        /// The table name is compared in lower case, so "Patron" also takes the patron path, and a
        /// null tableName throws on ToLower. On that path only the first selected id sets up the
        /// patron, and a null or empty selection opens the form without one. Any other table passes
        /// its name and ids to the form.
        /// </summary>
        internal void LaunchCirculationForm(String tableName, int[] selectedRecordIds)
        {
            Forms.FormCirculationManagement formCirculationManagement;

            if (tableName.ToLower() == "patron")
            {
                formCirculationManagement = new FormCirculationManagement(this);
                if (selectedRecordIds != null && selectedRecordIds.Length > 0)
                {
                    formCirculationManagement.InitializePatron(selectedRecordIds[0]);
                }
            }
            else
            {
                formCirculationManagement = new FormCirculationManagement(this, tableName, selectedRecordIds);
            }
            formCirculationManagement.Show();
        }

        /// <summary>
        /// Only the non-patron path copies the row count, total count and current page into the
        /// controller, and it does so before the form is built. The patron path leaves those fields
        /// unchanged.
        /// </summary>
        internal void LaunchCirculationForm(String tableName, int[] selectedRecordIds, EntitiesInfo eInfo, int origRowCount, int origRowTotCount, int origCurrentPage)
        {
            Forms.FormCirculationManagement formCirculationManagement;

            if (tableName.ToLower() == "patron")
            {
                formCirculationManagement = new FormCirculationManagement(this);
                if (selectedRecordIds != null && selectedRecordIds.Length > 0)
                {
                    formCirculationManagement.InitializePatron(selectedRecordIds[0]);
                }
            }
            else
            {
                originalRowCount = origRowCount;
                originalRowTotCount = origRowTotCount;
                originalCurrentPage = origCurrentPage;
                formCirculationManagement = new FormCirculationManagement(this, tableName, selectedRecordIds, eInfo);
            }
            formCirculationManagement.Show();
        }
        /// <summary>
        /// Only the non-patron path stores origRowCount as originalRowCount, which caps the rows
        /// GetCirculatableItems loads.
        /// </summary>
        internal void LaunchCirculationForm(String tableName, int[] selectedRecordIds, int origRowCount)
        {
            Forms.FormCirculationManagement formCirculationManagement;

            if (tableName.ToLower() == "patron")
            {
                formCirculationManagement = new FormCirculationManagement(this);
                if (selectedRecordIds != null && selectedRecordIds.Length > 0)
                {
                    formCirculationManagement.InitializePatron(selectedRecordIds[0]);
                }
            }
            else
            {
                formCirculationManagement = new FormCirculationManagement(this, tableName, selectedRecordIds);
                originalRowCount = origRowCount;
                formCirculationManagement = new FormCirculationManagement(this, tableName, selectedRecordIds);
            }
            formCirculationManagement.Show();
        }
        /// <summary>
        /// Returns the distinct table names, lower-cased, that have status A or H checkouts in this
        /// database. A null or empty patronNumbers applies no patron filter; otherwise only those
        /// patrons' checkouts count.
        /// </summary>
        public static String[] GetTableNames(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers)
        {
            string patronCriteria = patronNumbers != null && patronNumbers.Length > 0 ? "and Patron_nbr in (" + RedString.GetInClause(patronNumbers) + ")" : "";
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

            // all tablenames with circulation checkouts for this database, patron
            string sql = "select TableName from checkout where DatabaseName = '" + EscapeSqlLiteral(dataDirectoryInfo.Name)
                + "' and Status in ('A','H') " + patronCriteria + " group by TableName";
            // Runs the text SQL; the rows are then read by position through DefaultView.
            checkoutData.LoadFromSql(sql, null, System.Data.CommandType.Text);
            string[] tableNames = new String[checkoutData.DefaultView.Count];
            for (int index = 0; index < tableNames.Length; index++)
            {
                tableNames[index] = checkoutData.DefaultView[index][0].ToString().ToLower();
            }
            return tableNames;
        }
        /// <summary>
        /// Applies the same database, status and patron filters as GetTableNames, plus one table
        /// name. The group by returns each related record id once, and each value is cast straight
        /// to Int32.
        /// </summary>
        public static int[] GetRelatedRecordIds(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, string tableName)
        {
            string patronCriteria = patronNumbers != null && patronNumbers.Length > 0 ? "and Patron_nbr in (" + RedString.GetInClause(patronNumbers) + ")" : "";
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

            string sql = "select RelatedRecord_id from checkout where DatabaseName = '" + EscapeSqlLiteral(dataDirectoryInfo.Name)
                + "' and TableName = '" + EscapeSqlLiteral(tableName) + "' and Status in ('A','H') " + patronCriteria + " group by RelatedRecord_id";
            checkoutData.LoadFromSql(sql, null, System.Data.CommandType.Text);

            int[] recordIds = new Int32[checkoutData.DefaultView.Count];
            for (int index = 0; index < recordIds.Length; index++)
            {
                recordIds[index] = (Int32)checkoutData.DefaultView[index][0];
            }
            return recordIds;
        }

        /// <summary>
        /// Loads every checkout in this database whose status is not R, limited to records that
        /// have an A or H checkout for the given patrons. The patron filter only picks the records,
        /// so other patrons' checkouts on those records are included too.
        /// </summary>
        public static CheckoutData GetAvailableReservedCheckoutData(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers)
        {
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;
            checkoutData.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;
            checkoutData.Where.Status.Value = "R";
            checkoutData.Where.Status.Operator = WhereParameter.Operand.NotEqual;

            string[] tableNamesWithCheckouts = GetTableNames(dataDirectoryInfo, patronNumbers);
            // When no table qualifies, a RelatedRecord_id = -1 condition is set in place of the
            // table filter.
            if (tableNamesWithCheckouts.Length == 0)
            {
                checkoutData.Where.RelatedRecord_id.Value = -1;
                checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
            }
            else if (tableNamesWithCheckouts.Length == 1)
            {
                foreach (string tableName in tableNamesWithCheckouts)
                {
                    checkoutData.Where.TableName.Value = tableName;
                    checkoutData.Where.TableName.Operator = WhereParameter.Operand.Equal;

                    checkoutData.Where.RelatedRecord_id.Value = RedString.GetInClause(GetRelatedRecordIds(dataDirectoryInfo, patronNumbers, tableName));
                    checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.In;
                }
            }
            else
            {
                // With several tables, the filter becomes AND ((table1 AND ids1) OR (table2 AND
                // ids2) ...). The first group uses the entity's own Where parameters, and later
                // groups use dOOdads tear-off parameters, since the same column appears once per
                // group.
                bool first = true;
                checkoutData.Query.AddConjunction(WhereParameter.Conj.And);
                checkoutData.Query.OpenParenthesis();
                foreach (string tableName in tableNamesWithCheckouts)
                {
                    WhereParameter where_tableName;
                    WhereParameter relatedRecordIds;
                    if (first)
                    {
                        first = false;
                        checkoutData.Query.OpenParenthesis();
                        where_tableName = EntityTools.GetEntityWhereParameter(checkoutData, Column_TableName);
                        relatedRecordIds = EntityTools.GetEntityWhereParameter(checkoutData, CheckoutData.ColumnNames.RelatedRecord_id);
                    }
                    else
                    {
                        // Each group after the first is joined with OR and gets its own
                        // parentheses.
                        checkoutData.Query.AddConjunction(WhereParameter.Conj.Or);
                        checkoutData.Query.OpenParenthesis();
                        where_tableName = EntityTools.GetTearOffParameter(checkoutData, Column_TableName);
                        relatedRecordIds = EntityTools.GetTearOffParameter(checkoutData, CheckoutData.ColumnNames.RelatedRecord_id);
                    }

                    where_tableName.Value = tableName;
                    where_tableName.Operator = WhereParameter.Operand.Equal;

                    relatedRecordIds.Value = RedString.GetInClause(GetRelatedRecordIds(dataDirectoryInfo, patronNumbers, tableName));
                    relatedRecordIds.Operator = WhereParameter.Operand.In;

                    // Closes the group for this table; the outer parenthesis closes after the
                    // loop.
                    checkoutData.Query.CloseParenthesis();
                }
                checkoutData.Query.CloseParenthesis();
            }

            // Rows are ordered by checkout date, newest first, then by reserve date, oldest first.
            checkoutData.Query.AddOrderBy(Column_CheckoutDate, WhereParameter.Dir.DESC);
            checkoutData.Query.AddOrderBy(Column_ReserveDate, WhereParameter.Dir.ASC);
            checkoutData.Query.Load();
            return checkoutData;
        }

        /// <summary>
        /// Returns the distinct lower-cased table names in the order first seen in the in-memory
        /// table. A null table gives an empty array.
        /// </summary>
        public static String[] GetTableNames(System.Data.DataTable circulationItemsTable)
        {
            ArrayList tableNames = new ArrayList();
            if (circulationItemsTable != null)
            {
                for (int index = 0; index < circulationItemsTable.Rows.Count; index++)
                {
                    if (!tableNames.Contains(circulationItemsTable.Rows[index][Column_TableName].ToString().ToLower()))
                    {
                        tableNames.Add(circulationItemsTable.Rows[index][Column_TableName].ToString().ToLower());
                    }
                }
            }
            return (String[])tableNames.ToArray(typeof(String));
        }
        /// <summary>
        /// Matches the table name case-insensitively and adds each item record id only once.
        /// Contains compares the boxed cell values, and ToArray(typeof(int)) throws
        /// InvalidCastException if any stored value is not an int. A null table gives an empty
        /// array.
        /// </summary>
        public static int[] GetRelatedRecordIds(System.Data.DataTable circulationItemsTable, string tableName)
        {
            ArrayList recordIds = new ArrayList();
            if (circulationItemsTable != null)
            {
                for (int index = 0; index < circulationItemsTable.Rows.Count; index++)
                {
                    if (tableName.ToLower() == circulationItemsTable.Rows[index][Column_TableName].ToString().ToLower()
                        && !recordIds.Contains(circulationItemsTable.Rows[index][Column_ItemRecordId]))
                    {
                        recordIds.Add(circulationItemsTable.Rows[index][Column_ItemRecordId]);
                    }
                }
            }
            return (int[])recordIds.ToArray(typeof(int));
        }
        /// <summary>
        /// Assigning the instance already held does nothing. Assigning null makes the next
        /// GetCirculatableItems call build new paging state starting at page 1.
        /// </summary>
        public PagingInfo PagingInfo
        {
            get { return pagingInfo; }
            set 
            {
                if (pagingInfo == value)
                    return;
                pagingInfo = value;
            }
        }

        #endregion
    }
}
