/*
 * Builds the circulation grid for one catalog table by merging catalog rows with their holdings
 * and checkout records. FinishLoadingAvailableItems walks the loaded catalog entity, filters the
 * shared holdings and checkout views to the current record, and writes one generic row and/or one
 * row per holding through AddItemCheckoutRecord. GetCheckoutData turns the batch number, patron
 * and ItemsToShow option into dOOdads WHERE criteria, and uses an SQL subquery to drop records
 * whose holdings are all taken. The checkout query always sorts by related record and holding, so
 * each item's checkout rows come out grouped together. The static helpers pull distinct record ids
 * or patron numbers out of entities and tables, and GetCirculatableItemsAvailable loads one page
 * of catalog items with the display columns.
 */
using System;
using System.Collections;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class CirculationController
    {
        #region LoadAvailableItems Implementation

        /// <summary>
        /// Needs PagingInfo set before it runs, because each item's target table is chosen against
        /// PagingInfo.TotalRecords. Holdings and checkout data are loaded once for all record ids
        /// and then narrowed per item with RowFilter instead of being queried again for each row.
        /// </summary>
        private void FinishLoadingAvailableItems(ICirculatable circulatableItems)
        {
            // A null entity or an empty result adds nothing to any table.
            if (circulatableItems != null && circulatableItems.EntityForLoading.RowCount > 0)
            {
                DataTable workingTable;

                // loop through all items and insert/update current checkout data
                int count = 0;

                int itemId, relatedMultRelId;
                string caption, type, caption1, caption2, caption3, barCode, circStatus;

                // This walk leaves the entity cursor at the end, so the Rewind below is needed
                // before the main loop can start at the first row.
                ArrayList recordIds = GetICirculatableRecordIds(circulatableItems);

                SupplementalDataBase holdings = this.GetHoldingsData(recordIds, TableName);
                // Records are looked up by id, so the shared GetCheckoutData adds a status IN
                // ('H','O','A') filter unless ItemsToShow is AllEvenReturned.
                CheckoutData checkout = this.GetCheckoutData(TableName, recordIds);

                circulatableItems.EntityForLoading.Rewind();

                do
                {
                    // get item info
                    GetItemInfoFromEntity(circulatableItems, out itemId, out relatedMultRelId, out type, out caption1, out caption2, out caption3, out barCode, out circStatus);

                    // set checkout data view filter to related record id
                    checkout.DefaultView.RowFilter = "TableName = '"+tableName+"' and RelatedRecord_id = " + itemId.ToString();

                    // count is passed by reference to every AddItemCheckoutRecord call, so rows go
                    // to AvailableCirculationItemsTable until count reaches TotalRecords and then
                    // to NextCirculationItemTable.
                    if (count < PagingInfo.TotalRecords)
                        workingTable = this.AvailableCirculationItemsTable;
                    else
                        workingTable = this.NextCirculationItemTable;

                    // DataView.FindRows only matches when the view's Sort lists these five key
                    // columns in this order: directory name, table, type, item id and holding id.
                    DataRowView[] selectedRows = SelectedCirculationItemsTable.DefaultView.FindRows(new object[] { this.DirectoryInfo.Name, TableName, type, itemId, relatedMultRelId });

                    // The holdings view is narrowed to this record and rewound so that RowCount
                    // and the later MoveNext loop cover only this item's holdings.
                    if (holdings != null)
                    {
                        holdings.DefaultView.RowFilter = "Record_id = " + itemId.ToString();
                        holdings.Rewind();
                    }

                    string stacksLocation;
                    int numberOfHoldings = CheckoutData.GetNumberOfCirculatableHoldings(holdings);
                    // Example: 3 circulatable holdings with 2 reported unavailable gives
                    // circulatingHoldings = 1, which every row for this item then carries in its
                    // availability.
                    int circulatingHoldings = numberOfHoldings - CheckoutData.GetUnavailableCount(checkout, tableName ,itemId, numberOfHoldings, this.PatronNumber, out stacksLocation);
                    int numberOfCheckedOut = 0;
                    int numberOfReserved = 0;

                    CirculationAvailability availability = new CirculationAvailability(this.PatronNumber, PatronIsStaff, CirculationHoldingTypes.Generic, barCode,
                        CirculationAvailabilityFlagsEnum.None, 0, 0, numberOfReserved, circulatingHoldings);

                    // With exactly one holding no generic row is added, only the specific row
                    // below. With none, or with several, a generic row comes first.
                    if (holdings == null || holdings.RowCount == 0 || holdings.RowCount > 1)
                    {
                        // Determine caption
                        if (holdings != null && holdings.RowCount > 1)
                        {
                            // Several holdings: the caption reads, for example, "[Any of 3]" and
                            // the row stands for whichever copy is free.
                            caption = "[Any of " + numberOfHoldings + "]";
                            availability.CirculationHoldingType = CirculationHoldingTypes.GenericMulti;
                        }
                        else
                        {
                            // No holdings data for this record, so the single generic row uses the
                            // HoldingInfo_Only caption.
                            caption = HoldingInfo_Only;
                            availability.CirculationHoldingType = CirculationHoldingTypes.GenericSingle;
                        }

                        // determine purpose

                        string purpose = CheckoutData.GetPurpose(checkout, this.patronNumber);

                        // numberOfReserved comes back from this call and feeds the availability
                        // and arguments of the specific holding rows. When the generic row is
                        // skipped it stays 0.
                        AddItemCheckoutRecord(DirectoryInfo, tableName, workingTable, checkout, holdings, PatronNumber, null, null, false,
                                availability, ref count, itemId, relatedMultRelId, caption, type, caption1, caption2, caption3, barCode, circStatus,
                                stacksLocation, DBNull.Value, (selectedRows.Length > 0), 0, 0, out numberOfReserved, -1, DBNull.Value, ItemsToShow);
                    }

                    // One row per holding follows the generic row. Each one uses the holding's Id
                    // as relatedMultRelId, so selection lookups and checkout matching work per
                    // copy.
                    if (holdings != null && holdings.RowCount > 0)
                    {
                        // add circulating holdings
                        do
                        {
                            relatedMultRelId = holdings.Id;
                            caption = holdings.s_Cat_fld1;
                            caption3 = holdings.s_Cat_fld2;
                            barCode = holdings.s_Cat_fld3;

                            // The holding type depends on whether this record has one holding
                            // (SpecificSingle) or several (SpecificMulti).
                            availability = new CirculationAvailability(PatronNumber, PatronIsStaff, (holdings.RowCount == 1 ? CirculationHoldingTypes.SpecificSingle : CirculationHoldingTypes.SpecificMulti), barCode,
                                CirculationAvailabilityFlagsEnum.None, 0, 0, numberOfReserved, circulatingHoldings);

                            selectedRows = SelectedCirculationItemsTable.DefaultView.FindRows(new Object[] { DirectoryInfo.Name, TableName, type, itemId, relatedMultRelId });

                            AddItemCheckoutRecord(DirectoryInfo, tableName, workingTable, checkout, holdings, PatronNumber, null, null, false,
                                availability, ref count, itemId, relatedMultRelId, caption, type, caption1, caption2, caption3, barCode, circStatus,
                                    stacksLocation, DBNull.Value, (selectedRows.Length > 0), circulatingHoldings, numberOfReserved, out numberOfCheckedOut, -1, DBNull.Value, ItemsToShow);
                        }
                        while (holdings.MoveNext());
                    }

                } while (circulatableItems.EntityForLoading.MoveNext());
            }
        }

        #endregion // LoadAvailableItems Implementation

        #region Static Implementation

        /// <summary>
        /// Filters built rows by their availability flags. Any option other than CheckedOut or
        /// Overdue lets every row through.
        /// </summary>
        private static bool ShouldAddItemCheckoutRecord(string patronNumber, ItemsToShowOptions itemsToShow, CirculationAvailability availability)
        {
            switch (itemsToShow)
            {
                case ItemsToShowOptions.CheckedOut:
                    // With a patron given, CheckedOut means any checkout. Without one, only the
                    // IsCheckedOutByMeAvail flag is tested.
                    if (!RedString.Empty(patronNumber))
                        return availability.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut);

                    return availability.IsFlagSet(CirculationAvailabilityFlagsEnum.IsCheckedOutByMeAvail);

                case ItemsToShowOptions.Overdue:
                    // With a patron, an item must be both overdue and checked out. Without a
                    // patron, the Overdue flag alone decides.
                    if (!RedString.Empty(patronNumber))
                        return availability.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue) && availability.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut);

                    return availability.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue);
            }

            return true;
        }

        /// <summary>
        /// Loads the given records with empty search texts and hands them to LoadPreselectedItems
        /// with -1. The status string returned by reference is not read again.
        /// </summary>
        public void PreselectItems(int[] recordIds)
        {
            String checkoutTypeStatus = "";

            ICirculatable circulatableItems = GetCirculatableItems(recordIds, "", "");

            LoadPreselectedItems(circulatableItems, TableName, -1, ref checkoutTypeStatus);
        }

        /// <summary>
        /// Runs in two stages: checkout rows first, chosen by batch, patron and ItemsToShow, then
        /// the catalog items those rows point to. If no checkout rows match, nothing is loaded.
        /// </summary>
        private void LoadCheckoutDataThenItemData()
        {
            // Passing null record ids selects the criteria branch of GetCheckoutData rather than
            // the id-list branch.
            CheckoutData checkoutData = GetCheckoutData(TableName, null);

            if (checkoutData.RowCount > 0)
            {
                // The search texts narrow the items after the checkout ids have already fixed the
                // candidate set.
                ICirculatable circulatableItems = GetCirculatableItems(GetCheckoutRelatedRecordIds(checkoutData), SearchText, SearchText2);

                FinishLoadingAvailableItems(circulatableItems);
            }
        }

        /// <summary>
        /// Stores the result in the checkoutData field as well as returning it, so each call
        /// replaces whatever an earlier load left there.
        /// </summary>
        private CheckoutData GetCheckoutData(string tableName, ArrayList recordIds)
        {
            checkoutData = GetCheckoutData(DirectoryInfo, tableName, recordIds, BatchNumber, ItemsToShow, PatronNumber);

            return checkoutData;
        }

        /// <summary>
        /// Without record ids, the filter comes from batchNumber, or from patronNumber when
        /// batchNumber is 0, combined with the ItemsToShow option. With record ids, it is those ids
        /// plus an active-status filter. Database name, table name and sort order are always added,
        /// and the query is run before returning.
        /// </summary>
        static CheckoutData GetCheckoutData(DataDirectoryInfo dataDirectoryInfo, string tableName, ArrayList recordIds, int batchNumber, ItemsToShowOptions itemsToShow, string patronNumber)
        {
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

            if (recordIds == null)
            {
                // A nonzero batch number takes precedence, and the patron number is then not used
                // as a filter, only inside the Available subquery.
                if (batchNumber != 0)
                {
                    checkoutData.Where.CheckoutBatchNumber.Value = batchNumber;
                    checkoutData.Where.CheckoutBatchNumber.Operator = WhereParameter.Operand.Equal;

                    switch (itemsToShow)
                    {
                        case ItemsToShowOptions.CheckedOut:
                            checkoutData.Where.Status.Value = "O";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

                            break;

                        case ItemsToShowOptions.Reserved:
                            // The value is a ready-made list of quoted codes for the IN operator,
                            // not a single status.
                            checkoutData.Where.Status.Value = "'H','A'";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.In;

                            break;

                        case ItemsToShowOptions.Overdue:
                            checkoutData.Where.Status.Value = "O";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

                            // Overdue means status 'O' with a due date before today's midnight, so
                            // an item due today is not yet overdue.
                            checkoutData.Where.DueDate.Value = DateTime.Today;
                            checkoutData.Where.DueDate.Operator = WhereParameter.Operand.LessThan;

                            break;

                        case ItemsToShowOptions.Available:
                            int holdingsType = 0;

                            // If the directory has no holdings-type supplemental, type 0 is used
                            // and each record counts as one holding, through the ELSE 1 branch of
                            // the subquery.
                            if (dataDirectoryInfo.Supplementals[Alvavik.BusinessHybrid.StandardSupps.HoldingsType] != null)
                                holdingsType = dataDirectoryInfo.Supplementals[Alvavik.BusinessHybrid.StandardSupps.HoldingsType].TypeNumber;

                            // Available excludes records whose unavailable count has reached their
                            // holdings count. Example: 2 holdings with one 'O' row and one 'H' row
                            // gives 2 >= 2, so the record is dropped.
                            checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.NotIn;

                            // Without a patron, every O, A or H row counts as unavailable. With a
                            // patron, O rows count, and H or A rows count only when reserved
                            // before this patron's own reservation, or before the fixed date
                            // literal when the patron has none. Single quotes in the patron number
                            // are doubled before it is put into the SQL.
                            if (RedString.Empty(patronNumber))
                                checkoutData.Where.RelatedRecord_id.Value = @"Select record_id from (Select <TableName>.record_id, 
                                        (Select CASE WHEN count(*) > 0 THEN count(*) ELSE 1 END from multrel 
                                            where <TableName>.record_id = multrel.record_id and multrel.type_nbr = <TypeNumber>) as holdings_count,
                                        (select Count(*) from [checkout] where [TableName] = '<TableName>' and [status] in ('O','A','H') 
                                            and <TableName>.record_id = checkout.relatedrecord_id) as unavailable_count
                                         from <TableName> group by <TableName>.record_id)
                                    Inline_view where unavailable_count >= holdings_count".Replace("<TableName>", tableName).Replace("<TypeNumber>", holdingsType.ToString());
                            else
                                checkoutData.Where.RelatedRecord_id.Value = @"Select record_id from (Select <TableName>.record_id, 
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
                                    Inline_view where unavailable_count >= holdings_count".Replace("<TableName>", tableName).Replace("<TypeNumber>", holdingsType.ToString()).Replace("<PatronNumber>", patronNumber.Replace("'", "''"));

                            break;
                    }
                }
                else
                {
                    // With no batch, a patron number limits the rows to that patron. The Available
                    // and AllEvenReturned options then add no status filter.
                    if (!RedString.Empty(patronNumber))
                    {
                        checkoutData.Where.Patron_nbr.Value = patronNumber;
                        checkoutData.Where.Patron_nbr.Operator = WhereParameter.Operand.Equal;
                    }

                    switch (itemsToShow)
                    {
                        case ItemsToShowOptions.CheckedOut:
                            checkoutData.Where.Status.Value = "O";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

                            break;

                        case ItemsToShowOptions.Reserved:
                            checkoutData.Where.Status.Value = "'H','A'";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.In;

                            break;

                        case ItemsToShowOptions.Overdue:
                            checkoutData.Where.Status.Value = "O";
                            checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

                            checkoutData.Where.DueDate.Value = DateTime.Today;
                            checkoutData.Where.DueDate.Operator = WhereParameter.Operand.LessThan;

                            break;
                    }
                }
            }
            else
            {
                // The id list is formatted by RedString.GetInClause into the IN value.
                WhereParameter recordIdsWhereClause = EntityTools.GetEntityWhereParameter(checkoutData, "RelatedRecord_id");

                recordIdsWhereClause.Operator = WhereParameter.Operand.In;
                recordIdsWhereClause.Value = RedString.GetInClause(recordIds);

                // AllEvenReturned keeps rows in any status for these ids, while every other option
                // limits them to held, out or reserved rows.
                if (itemsToShow != ItemsToShowOptions.AllEvenReturned)
                {
                    // add a status "IN ('H','O','A')" criteria to the data query
                    WhereParameter statusWhereClause = EntityTools.GetEntityWhereParameter(checkoutData, Column_Status);
                    statusWhereClause.Operator = WhereParameter.Operand.In;
                    statusWhereClause.Value = "'H','O','A'";
                }
            }

            // These criteria apply in every branch and keep records from other directories or
            // tables out.
            checkoutData.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;
            checkoutData.Where.TableName.Operator = WhereParameter.Operand.Equal;
            checkoutData.Where.TableName.Value = tableName;

            // The sort groups rows by record and holding, with the newest checkout first and then
            // the earliest reservation, which the later per-item RowFilter lookups rely on.
            checkoutData.Query.AddOrderBy("RelatedRecord_id", WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy("RelatedMultrel_id", WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(CirculationController.Column_CheckoutDate, WhereParameter.Dir.DESC);
            checkoutData.Query.AddOrderBy(CirculationController.Column_ReserveDate, WhereParameter.Dir.ASC);

            checkoutData.Query.Load();

            return checkoutData;
        }

        /// <summary>
        /// Returns null for null input and an empty list when the entity has no rows. Otherwise it
        /// returns the distinct primary-key values, which must be int or the cast throws.
        /// </summary>
        private static ArrayList GetICirculatableRecordIds(ICirculatable circulatableItems)
        {
            ArrayList itemIds = null;

            if (circulatableItems != null)
            {
                itemIds = new ArrayList();

                // Rewinds before reading, and leaves the cursor past the last row when it
                // finishes.
                circulatableItems.EntityForLoading.Rewind();

                if (circulatableItems.EntityForLoading.RowCount > 0)
                {
                    do
                    {
                        // Contains on an ArrayList is a linear scan, so duplicate ids are skipped
                        // at a cost that grows with the square of the row count.
                        if(!itemIds.Contains((int)circulatableItems.EntityForLoading.GetColumn(circulatableItems.PrimaryKeyColumn)))
                            itemIds.Add((int)circulatableItems.EntityForLoading.GetColumn(circulatableItems.PrimaryKeyColumn));
                    } while (circulatableItems.EntityForLoading.MoveNext());
                }
            }

            return itemIds;
        }

        /// <summary>
        /// Collects the distinct item ids of rows whose table name matches, ignoring case. It
        /// returns an empty list for an empty table, never null.
        /// </summary>
        public static ArrayList GetRecordIdsArrayList(DataTable circulationItemsTable, string tableName)
        {
            ArrayList recordIds = new ArrayList();

            foreach (DataRow row in circulationItemsTable.Rows)
            {
                if (tableName.ToLower() == ((string)row[Column_TableName]).ToLower() && !recordIds.Contains((int)row[Column_ItemRecordId]))
                    recordIds.Add((int)row[Column_ItemRecordId]);
            }

            return recordIds;
        }

        /// <summary>
        /// Same ids as GetRecordIdsArrayList, as an int array.
        /// </summary>
        public static int[] GetRecordIds(DataTable circulationItemsTable, string tableName)
        {
            return (int[])GetRecordIdsArrayList(circulationItemsTable, tableName).ToArray(typeof(int));
        }

        /// <summary>
        /// Returns null, not an empty array, for missing or empty checkout data. Otherwise it
        /// returns the distinct RelatedRecord_id values in query order, with the cursor left at the
        /// end.
        /// </summary>
        private static int[] GetCheckoutRelatedRecordIds(CheckoutData checkoutData)
        {
            if (checkoutData == null || checkoutData.RowCount == 0)
                return null;

            ArrayList itemIds = new ArrayList();

            checkoutData.Rewind();
            do
            {
                if (!itemIds.Contains(checkoutData.RelatedRecord_id))
                    itemIds.Add(checkoutData.RelatedRecord_id);
            } while (checkoutData.MoveNext());

            return (int[])itemIds.ToArray(typeof(int));
        }

        /// <summary>
        /// Like the overload above, but only counts rows whose TableName matches, ignoring case. If
        /// none match, the result is an empty array rather than null.
        /// </summary>
        private static int[] GetCheckoutRelatedRecordIds(CheckoutData checkoutData, string tableName)
        {
            if (checkoutData == null || checkoutData.RowCount == 0)
                return null;

            ArrayList itemIds = new ArrayList();

            checkoutData.Rewind();
            do
            {
                if (tableName.ToLower() == checkoutData.s_TableName.ToLower() && !itemIds.Contains(checkoutData.RelatedRecord_id))
                    itemIds.Add(checkoutData.RelatedRecord_id);
            } while (checkoutData.MoveNext());

            return (int[])itemIds.ToArray(typeof(int));
        }

        /// <summary>
        /// Returns null for missing or empty data. The values added have their single quotes
        /// doubled so they can go straight into SQL string literals.
        /// </summary>
        private static string[] GetPatronNumbersFromCheckoutData(CheckoutData checkoutData)
        {
            if (checkoutData == null || checkoutData.RowCount == 0)
                return null;

            ArrayList patrons = new ArrayList();

            checkoutData.Rewind();
            do
            {
                if (!patrons.Contains(checkoutData.s_Patron_nbr))
                    patrons.Add(checkoutData.s_Patron_nbr.ToString().Replace("'","''"));
            } while (checkoutData.MoveNext());

            return (string[])patrons.ToArray(typeof(string));
        }

        #endregion // Static Implementation

        #region Entities

        /// <summary>
        /// For the Available option, adds a NOT IN subquery on the primary key, built like the one
        /// in GetCheckoutData but against the master entity's table. It then adds the display
        /// columns and loads one page.
        /// </summary>
        private ICirculatable GetCirculatableItemsAvailable(int[] recordIds, string searchText, string searchText2)
        {
            EntitiesInfo eInfo = EInfo;

            if (ItemsToShow == ItemsToShowOptions.Available)
            {
                int holdingsType = 0;

                if (DirectoryInfo.Supplementals[Alvavik.BusinessHybrid.StandardSupps.HoldingsType] != null)
                    holdingsType = DirectoryInfo.Supplementals[Alvavik.BusinessHybrid.StandardSupps.HoldingsType].TypeNumber;

                WhereParameter recordIdsWhereClause = EntityTools.GetEntityWhereParameter(eInfo.EntityForLoading, eInfo.PrimaryKeyColumn);
                // Excludes records whose counted unavailable checkouts are at least their holdings
                // count, where a record with no holdings of the type counts as 1.
                recordIdsWhereClause.Operator = WhereParameter.Operand.NotIn;

                // Without a patron, all O, A and H rows make a copy unavailable. With one, H or A
                // rows count only when their reserve date comes before this patron's reservation
                // on the same record.
                if (RedString.Empty(PatronNumber))
                    recordIdsWhereClause.Value = @"Select record_id from (Select <TableName>.record_id, 
                                    (Select CASE WHEN count(*) > 0 THEN count(*) ELSE 1 END from multrel 
                                        where <TableName>.record_id = multrel.record_id and multrel.type_nbr = <TypeNumber>) as holdings_count,
                                    (select Count(*) from [checkout] where [TableName] = '<TableName>' and [status] in ('O','A','H') 
                                        and <TableName>.record_id = checkout.relatedrecord_id) as unavailable_count
                                     from <TableName> group by <TableName>.record_id)
                                Inline_view where unavailable_count >= holdings_count".Replace("<TableName>", eInfo.MasterEntityTableName).Replace("<TypeNumber>", holdingsType.ToString());
                else
                    recordIdsWhereClause.Value = @"Select record_id from (Select <TableName>.record_id, 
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
                                Inline_view where unavailable_count >= holdings_count".Replace("<TableName>", eInfo.MasterEntityTableName).Replace("<TypeNumber>", holdingsType.ToString()).Replace("<PatronNumber>", PatronNumber.Replace("'", "''"));
            }

            ICirculatable circulatable = (ICirculatable)eInfo;

            // The title column is always requested. Author, bar code and circulation status are
            // added only when the entity reports having them.
            eInfo.EntityForLoading.Query.AddResultColumn(circulatable.TitleColumn);

            if (circulatable.HasAuthorColumn)
                eInfo.EntityForLoading.Query.AddResultColumn(circulatable.AuthorColumn);

            if (circulatable.HasBarCodeColumn)
                eInfo.EntityForLoading.Query.AddResultColumn(circulatable.BarCodeColumn);

            if (circulatable.HasCircStatusColumn)
                eInfo.EntityForLoading.Query.AddResultColumn(circulatable.CircStatusColumn);

            // If no paging state exists yet, one is built from originalRowCount, and
            // FinishLoadingAvailableItems later compares against its TotalRecords.
            if (PagingInfo == null)
                PagingInfo = new PagingInfo(1, originalRowCount, originalRowCount);
                
            // Only the current page is loaded, keyed on the primary key column, so later steps see
            // just those rows.
            eInfo.EntityForLoading.Query.LoadPage(PagingInfo.PageSize, PagingInfo.CurrentPage, PagingInfo.TotalRecords, eInfo.PrimaryKeyColumn);

            return circulatable;
        }

        #endregion // Entities
    }
}
