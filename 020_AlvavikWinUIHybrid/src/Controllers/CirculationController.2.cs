/*
 * Builds and refreshes the rows of the circulation grids: due dates and days out for queued
 * actions, the action choices for each row, the available-items list and its paging, the
 * availability of selected items, and rows for preselected items. Item entities, holdings
 * supplemental records and checkout records are combined into CirculationAvailability objects.
 * These are serialized into each row's SerializedAvailability column and parsed again later by the
 * due-date and action-option methods. holdingsData and checkoutData are shared cursors, so each
 * reader sets a DefaultView.RowFilter and calls Rewind before it reads. Paging depends on
 * searchText and searchText2 being set before LoadAvailableItems runs.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
    #region using directives

    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    using DevExpress.XtraEditors;

    using MyGeneration.dOOdads;

    using Alvavik.BusinessHybrid;
    using Alvavik.WinUIHybrid;
    using Alvavik.SystemFramework;
    using System.Windows.Forms;
    using Alvavik.BusinessHybrid.Supplementals;
    using Alvavik.BusinessHybrid.Interfaces;
    
    #endregion

    public partial class CirculationController
    {
        /// <summary>
        /// Applies the controller's DueDate to each action row whose queued action is a checkout
        /// variant or a renew, then recomputes that row's days out. Rows with any other action keep
        /// their values.
        /// </summary>
        public void UpdateAllActionDueDates()
        {
            CirculationAvailability availability;
            foreach (DataRow row in this.ActionRecordsTable.Rows)
            {
                // The status is read back from the row's serialized availability string, so it
                // reflects whatever the last availability update wrote.
                availability = new CirculationAvailability(row[Column_SerializedAvailability].ToString());
                // Items that are already reserved, checked out or overdue keep their existing due
                // date; only items in any other status take the new one.
                if (availability.CirculationStatus != CirculationStatuses.Reserved
                    && availability.CirculationStatus != CirculationStatuses.ReservedHoldingsOnly
                    && availability.CirculationStatus != CirculationStatuses.ReservedOpenRequest
                    && availability.CirculationStatus != CirculationStatuses.CheckedOut
                    && availability.CirculationStatus != CirculationStatuses.Overdue)
                {
                    // Only these four actions carry a due date. Return, Ignore and the reservation
                    // actions fall through the switch unchanged.
                    switch (row[Column_Action].ToString())
                    {
                        case Action_Checkout:
                        case Action_CheckoutEvenThoughCheckedOut:
                        case Action_CheckoutEvenThoughReserved:
                        case Action_Renew:
                            row[Column_DueDate] = this.DueDate;
                            // DaysOut is derived from the due date, so it has to be recomputed
                            // right after the due date is written or the two columns disagree.
                            this.UpdateDaysOut(row);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole number of days from the checkout day to the due date into DaysOut. If
        /// either column is not a DateTime (for example DBNull), 0 is written. An exception thrown
        /// while writing is ignored, and EndEdit still runs.
        /// </summary>
        public void UpdateDaysOut(DataRow row)
        {
            int daysOut = 0;
            object dueDate = row[Column_DueDate];
            try
            {
                if (row[Column_CheckoutDate] is DateTime && dueDate is DateTime)
                {
                    // Only the checkout date is cut to midnight, and TimeSpan.Days truncates.
                    // Example: checkout 10 March 15:30 and due 24 March 12:00 gives 14.5 days,
                    // stored as 14.
                    daysOut = ((DateTime)dueDate - ((DateTime)row[Column_CheckoutDate]).Date).Days;
                }
                row[Column_DaysOut] = daysOut;
            }
            catch {}
            // Commits the edit opened by the column assignments above, whether or not the
            // assignment succeeded.
            row.EndEdit();
        }

        /// <summary>
        /// Builds the list of actions that can be chosen for the row under the given function.
        /// </summary>
        public object[] GetActionOptions(DataRow row, Functions function)
        {
            // The order in which entries are added is the order in which the choices are offered.
            ArrayList Actions = new ArrayList();

            CirculationAvailability availability = new CirculationAvailability(row[Column_SerializedAvailability].ToString());

            switch (function)
            {
                case Functions.Reserve:
                    if (availability.PatronCanReserve)
                    {
                        // With more than one holding, the patron can reserve any holding or pick a
                        // specific one. Every other holding type gets the single Reserve choice.
                        switch (availability.CirculationHoldingType)
                        {
                            case CirculationHoldingTypes.MoreThanOne:
                                Actions.Add(Action_ReserveAnyHolding);
                                Actions.Add(Action_ReserveSpecificHolding);
                                break;
                            default:
                                Actions.Add(Action_Reserve);
                                break;
                        }
                    }
                    Actions.Add(Action_Ignore);
                    break;
                case Functions.ClearReservation:
                    if (availability.PatronCanClearReservation)
                    {
                        Actions.Add(Action_ClearReservation);
                    }
                    Actions.Add(Action_Ignore);
                    break;
                // Checkout and Renew share one option list. Checkout is preferred, and reservation
                // is offered only when checkout is not allowed. Renew is added on its own
                // condition, so it can appear next to either.
                case Functions.Checkout:
                case Functions.Renew:
                    if (availability.PatronCanCheckOut)
                    {
                        Actions.Add(Action_Checkout);
                    }
                    else if (availability.PatronCanReserve)
                    {
                        switch (availability.CirculationHoldingType)
                        {
                            case CirculationHoldingTypes.MoreThanOne:
                                Actions.Add(Action_ReserveAnyHolding);
                                Actions.Add(Action_ReserveSpecificHolding);
                                break;
                            default:
                                Actions.Add(Action_Reserve);
                                break;
                        }
                    }
                    if (availability.PatronCanRenew)
                    {
                        Actions.Add(Action_Renew);
                    }
                    // Holding types that do not allow checkout get the IgnoreMustSelectHolding
                    // variant in place of plain Ignore.
                    if (availability.HoldingTypeAllowsCheckout)
                    {
                        Actions.Add(Action_Ignore);
                    }
                    else
                    {
                        Actions.Add(Action_IgnoreMustSelectHolding);
                    }
                    // The override actions that check out an item despite an existing checkout or
                    // reservation always come after the Ignore entry.
                    if (availability.PatronCanCheckOutEvenThoughCheckedOut)
                    {
                        Actions.Add(Action_CheckoutEvenThoughCheckedOut);
                    }
                    if (availability.PatronCanCheckOutEvenThoughReserved)
                    {
                        Actions.Add(Action_CheckoutEvenThoughReserved);
                    }
                    break;
                case Functions.Return:
                    if (availability.CanReturn)
                    {
                        Actions.Add(Action_Return);
                    }
                    Actions.Add(Action_Ignore);
                    break;
                default:
                    // An unknown function leaves the list empty in release builds, and the
                    // fallback below then supplies the only option.
                    Debug.Fail("unknown function");
                    break;
            }

            // Every known function adds an Ignore variant, so only the default branch reaches this
            // with an empty list.
            if (Actions.Count == 0)
            {
                Actions.Add(Action_IgnoreError);
            }
            return Actions.ToArray();
        }

        /// <summary>
        /// Offers notification choices for a newly available item, based on the patron that owns
        /// the row. The row's patron number is lower-cased and trimmed to form the lookup key; for
        /// example " AB12 " becomes "ab12". A patron who is not in patronsWithNewlyAvailableItems
        /// gets only the IgnoreError option.
        /// </summary>
        public object[] GetNewlyAvailableItemActionOptions(DataRow row)
        {
            ArrayList actions = new ArrayList();

            // The PatronNumber column must hold a string; casting DBNull to string throws.
            string patronNumber = (string)row[Column_PatronNumber];
            Patron patron = patronsWithNewlyAvailableItems[patronNumber.ToLower().Trim()] as Patron;

            if (patron != null)
            {
                // Email choices require both SMTP support and a valid patron address. Without them
                // the list is "Print Memo" then "Do nothing".
                if (SystemOptions.SMTPEmailSupported && patron.HasValidEmailAddress)
                {
                    actions.Add("Email");
                }

                actions.Add("Print Memo");

                if (SystemOptions.SMTPEmailSupported && patron.HasValidEmailAddress)
                {
                    actions.Add("Email and Print Memo");
                }

                actions.Add("Do nothing");
            }

            if (actions.Count == 0)
            {
                actions.Add(Action_IgnoreError);
            }
            return actions.ToArray();
        }
    
        /// <summary>
        /// Moves to the next page of available items. The first row of NextCirculationItemTable's
        /// default view becomes the starting point, read from the column of the current sort order.
        /// For author, title and barcode order, the item number goes into searchText2 as a
        /// secondary key, because several items can share the primary value. An empty next-page
        /// table leaves everything unchanged.
        /// </summary>
        public void LoadNext50AvailableItems()
        {
            if (NextCirculationItemTable.Rows.Count == 0)
            {
                return;
            }

            switch (searchOrder)
            {
                case SearchOrderOptions.ItemNumber:
                    // These columns must hold strings; a DBNull value would make the cast throw.
                    searchText = (string)NextCirculationItemTable.DefaultView[0][Column_ItemNumber];
                    searchText2 = "";
                    break;
                case SearchOrderOptions.Author:
                    searchText = (string)NextCirculationItemTable.DefaultView[0][Column_ItemAuthor];
                    searchText2 = (string)NextCirculationItemTable.DefaultView[0][Column_ItemNumber];
                    break;
                case SearchOrderOptions.Title:
                    searchText = (string)NextCirculationItemTable.DefaultView[0][Column_ItemTitle];
                    searchText2 = (string)NextCirculationItemTable.DefaultView[0][Column_ItemNumber];
                    break;
                case SearchOrderOptions.Barcode:
                    searchText = (string)NextCirculationItemTable.DefaultView[0][Column_ItemBarcode];
                    searchText2 = (string)NextCirculationItemTable.DefaultView[0][Column_ItemNumber];
                    break;
            }

            // Passing false keeps the searchText2 that was just set; the parameterless overload
            // would clear it.
            this.LoadAvailableItems(false);
        }

        /// <summary>
        /// A fresh load drops any secondary key left over from paging.
        /// </summary>
        public void LoadAvailableItems()
        {
            this.LoadAvailableItems(true);  
        }

        /// <summary>
        /// Neither argument is read: the call always goes to the three-argument overload with every
        /// flag true, so searchText2 is cleared and the item-first path takes the sort-changed
        /// branch.
        /// </summary>
        public void LoadAvailableItems(bool changedsort,bool fakeout){

            this.LoadAvailableItems(true, true,true);
        }

        /// <summary>
        /// Both tables are emptied before the DirectoryInfo check, so with no directory the grids
        /// end up empty rather than stale.
        /// </summary>
        public void LoadAvailableItems(bool clearSearchText2)
        {
            if (clearSearchText2)
            {
                this.searchText2 = "";
            }

            AvailableCirculationItemsTable.Rows.Clear();
            NextCirculationItemTable.Rows.Clear();

            if (DirectoryInfo == null)
            {
                return;
            }

            // A selected batch, or a checked-out, reserved or overdue view, starts from checkout
            // records. Every other view starts from item records and joins checkout data
            // afterwards.
            if (this.BatchNumber != 0
                || this.ItemsToShow == ItemsToShowOptions.CheckedOut
                || this.ItemsToShow == ItemsToShowOptions.Reserved
                || this.ItemsToShow == ItemsToShowOptions.Overdue)
            {
                this.LoadCheckoutDataThenItemData();
            }
            else
            {
                this.LoadItemDataThenCheckoutData();  
            }
        }

        /// <summary>
        /// Follows the same steps as the single-flag overload, except that the item-first path
        /// always takes the sort-changed branch, whatever value sortchanged has.
        /// </summary>
        public void LoadAvailableItems(bool clearSearchText2,bool sortchanged,bool fakeout)
        {
            if (clearSearchText2)
            {
                this.searchText2 = "";
            }

            AvailableCirculationItemsTable.Rows.Clear();
            NextCirculationItemTable.Rows.Clear();

            if (DirectoryInfo == null)
            {
                return;
            }

            if (BatchNumber != 0
                || ItemsToShow == ItemsToShowOptions.CheckedOut
                || this.ItemsToShow == ItemsToShowOptions.Reserved
                || this.ItemsToShow == ItemsToShowOptions.Overdue)
            {
                this.LoadCheckoutDataThenItemData();
            }
            else
            {
                this.LoadItemDataThenCheckoutData(true);
            }
        }

        /// <summary>
        /// Loads the item data first, then the checkout data for those items.
        /// </summary>
        /// <remarks>
        /// This is called when no batch is selected and the items to show are not checked out, reserved or overdue items.
        /// </remarks>
        private void LoadItemDataThenCheckoutData()
        {
            ICirculatable Items = null;

            // With no search text, only the available-items query is used; any search text
            // switches to the general item query. Both results are finished by
            // FinishLoadingAvailableItems.
            if (SearchText == null || SearchText == "")
            {
                Items = GetCirculatableItemsAvailable(null, SearchText, SearchText2);
            }
            else
            {
                Items = GetCirculatableItems(null, SearchText, SearchText2);
            }

            FinishLoadingAvailableItems(Items);
        }

        private void LoadItemDataThenCheckoutData(bool sortchanged)
        {
            ICirculatable Items = null;

            // A sort change uses the general item query even when the search text is empty.
            if (sortchanged)
            {
                Items = GetCirculatableItems(null, SearchText, SearchText2);
            }
            else if (SearchText == null || SearchText == "")
            {
                Items = GetCirculatableItemsAvailable(null, SearchText, SearchText2);
            }
            else
            {
                Items = GetCirculatableItems(null, SearchText, SearchText2);
            }
            FinishLoadingAvailableItems(Items);
        }

        #region Update availability

        /// <summary>
        /// Updates only the status information of the selected items, not anything else.
        /// </summary>
        public void UpdateSelectedItemAvailabilities()
        {
            // Nothing is refreshed when there is no selected table or it has no rows.
            if (SelectedCirculationItemsTable == null
                || SelectedCirculationItemsTable.Rows.Count == 0)
            {
                return;
            }

            // Work is grouped by source table, so the holdings and checkout data for all selected
            // records of one table are loaded in a single query each and then narrowed per record.
            string[] tableNames = GetSelectedItemsTableNames();
            if (tableNames.Length > 0)
            {
                ArrayList recordIds;
                SupplementalDataBase holdingsData;
                CheckoutData checkoutData;
                string typeFilter;
                int multrelId, itemsAvailableCount;
                string holdings, holdingsFilter;
                int reservations_count, reservations_count_unused;
                CirculationAvailability baseAvailability;
                DataRowView[] rows;
                CirculationAvailability previousAvailability;
                DataRowView[] baseRows;
                foreach (string tableName in tableNames)
                {
                    recordIds = GetSelectedRecordIds(tableName);
                    holdingsData = GetHoldingsData(recordIds, tableName);
                    checkoutData = GetCheckoutData(tableName, recordIds);

                    // Loop through ids, and for each one, see if there is more than one holding
                    foreach (int itemRecordId in recordIds)
                    {
                        // The item-level row is keyed with multrel id 0 and the "Circulating"
                        // type. The per-holding loop below replaces both values for each holding
                        // row.
                        typeFilter = "Circulating";
                        multrelId = 0;

                        // Narrows the checkout records to this item.
                        // UpdateSelectedItemAvailability later narrows them again to a single
                        // holding.
                        checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId;

                        // Every selected record id came from this table, so the filter should
                        // match at least one row. The holdings text of the first match becomes
                        // part of the FindRows key below.
                        SelectedCirculationItemsTable.DefaultView.RowFilter = "TableName = '" + tableName + "' and ItemRecordId = " + itemRecordId;
                        if (SelectedCirculationItemsTable.DefaultView.Count == 0)
                        {
                            Debug.Assert(false);
                            // The filter is cleared so the next record and later callers do not
                            // see a view restricted to a missing item.
                            SelectedCirculationItemsTable.DefaultView.RowFilter = ""; 
                        }
                        else
                        {
                            holdings = SelectedCirculationItemsTable.DefaultView[0][Column_ItemNumber].ToString();
                            if (holdingsData != null)
                            {
                                holdingsData.DefaultView.RowFilter = "Record_id = " + itemRecordId;
                                holdingsData.Rewind();
                            }
                            itemsAvailableCount = CheckoutData.GetNumberOfCirculatableHoldings(holdingsData);
                            // Available count equals circulatable holdings minus unavailable ones.
                            // Example: 3 circulatable and 1 checked out leaves 2.
                            itemsAvailableCount -= CheckoutData.GetUnavailableCount(checkoutData, tableName, itemRecordId, itemsAvailableCount, PatronNumber, out holdingsFilter );

                            reservations_count = 0;
                            reservations_count_unused = 0;
                            baseAvailability = new CirculationAvailability(PatronNumber, PatronIsStaff, CirculationHoldingTypes.Unknown, typeFilter, CirculationAvailabilityFlagsEnum.None, 0, 0, reservations_count, itemsAvailableCount);                    
                            // An item-level row exists only when the item has no holdings or more
                            // than one. AnyOfMultiple marks more than one holding;
                            // NoItemDataExists marks no holdings data.
                            if (holdingsData == null || holdingsData.RowCount == 0 || holdingsData.RowCount > 1)
                            {
                                baseAvailability.CirculationHoldingType = (holdingsData != null && holdingsData.RowCount > 1) ? CirculationHoldingTypes.AnyOfMultiple : CirculationHoldingTypes.NoItemDataExists;

                                // DataView.FindRows matches against the view's Sort columns. The
                                // key order (directory name, table name, holdings, record id,
                                // multrel id) has to match that sort.
                                baseRows = SelectedCirculationItemsTable.DefaultView.FindRows(new object[] { DirectoryInfo.Name, tableName, holdings, itemRecordId, multrelId });
                                if (baseRows != null && baseRows.Length > 0)
                                {
                                    // The item-level row keeps the status it had before, instead
                                    // of the status of the freshly built base availability.
                                    previousAvailability = new CirculationAvailability(baseRows[0][Column_SerializedAvailability].ToString());
                                    baseAvailability.CirculationStatus = previousAvailability.CirculationStatus;
                                }
                                // The reservations count produced for the item-level row is passed
                                // to each holding row as the general reservations count.
                                UpdateSelectedItemAvailability(baseRows, checkoutData, holdingsData, baseAvailability, tableName, itemRecordId, multrelId,
                                    0, 0, out reservations_count);
                            }

                            if (holdingsData != null && holdingsData.RowCount > 0)
                            {
                                // Rewind already placed the cursor on the first holding, and
                                // RowCount > 0 guarantees one exists, so do-while visits each
                                // holding exactly once.
                                do
                                {
                                    multrelId = holdingsData.Id;
                                    typeFilter = holdingsData.s_Cat_fld3;

                                    // A single holding is NotMultiple; more than one is
                                    // MoreThanOne.
                                    baseAvailability = new CirculationAvailability(PatronNumber, PatronIsStaff, holdingsData.RowCount == 1 ? CirculationHoldingTypes.NotMultiple : CirculationHoldingTypes.MoreThanOne, typeFilter, CirculationAvailabilityFlagsEnum.None, 0, 0, reservations_count, itemsAvailableCount);
                                    rows = SelectedCirculationItemsTable.DefaultView.FindRows(new object[] { DirectoryInfo.Name, tableName, holdings, itemRecordId, multrelId });
                                    UpdateSelectedItemAvailability(rows, checkoutData, holdingsData, baseAvailability, tableName, itemRecordId, multrelId,
                                        itemsAvailableCount, reservations_count, out reservations_count_unused);
                                }
                                while (holdingsData.MoveNext());
                            }
                            // Cleared after each record so the next record's filter starts from
                            // the full table.
                            SelectedCirculationItemsTable.DefaultView.RowFilter = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// There are multiple rows for each itemRecordId in SelectedCirculationItemsTable.
        /// This returns the unique itemRecordIds of the given table.
        /// </summary>
        private ArrayList GetSelectedRecordIds(string tableName)
        {
            // Table names are compared without regard to case. Ids keep the order in which they
            // first appear, and ArrayList.Contains skips repeats with a linear scan.
            ArrayList ids = new ArrayList();
            foreach (DataRow row in SelectedCirculationItemsTable.Rows)
            {
                if (row[Column_TableName].ToString().ToLower() == tableName.ToLower())
                {
                    if (!ids.Contains((int)row[Column_ItemRecordId]))
                    {
                        ids.Add((int)row[Column_ItemRecordId]);
                    }

                }
            }
            return ids;
        }

        /// <summary>
        /// Unlike GetSelectedRecordIds, this comparison is case-sensitive, so names that differ
        /// only in case are returned as separate entries.
        /// </summary>
        private string[] GetSelectedItemsTableNames()
        {
            ArrayList tableNames = new ArrayList();
            foreach (DataRow row in SelectedCirculationItemsTable.Rows)
            {
                if (!tableNames.Contains(row[Column_TableName].ToString()))
                {
                    tableNames.Add(row[Column_TableName].ToString());
                }
            }
            return (string[])tableNames.ToArray(typeof(string));
        }

        /// <summary>
        /// Sets the status and the serialized availability of the selected rows.
        /// </summary>
        private void UpdateSelectedItemAvailability(DataRowView[] selectedRows,
            CheckoutData checkoutData, SupplementalDataBase holdingsData,
            CirculationAvailability availability, string tableName, int itemRecordId, int itemMultrelId, int totalAvailableCount, int generalReservationsCount, out int reservationsCount)
        {
            // The out value must be set before the early return, as the language requires.
            reservationsCount = 0;

            if (selectedRows == null || selectedRows.Length == 0)
            {
                return;
            }

            // Narrows the checkout records to this exact holding. Rewind puts the cursor on the
            // first matching record before it is read.
            checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId + " and RelatedMultrel_id = " + itemMultrelId;
            checkoutData.Rewind();
            if (checkoutData.RowCount > 0)
            {
                int checkoutBatchNumber = checkoutData.CheckoutBatchNumber;
                object returnDate = checkoutData.IsColumnNull(Column_ReturnDate) ? DBNull.Value : (object)(checkoutData.ReturnDate);

                // The availability object passed in here is the one written to the rows below, and
                // the reservation count computed here comes back through reservationsCount.
                CheckoutData.GetItemCheckoutInfo(checkoutData, PatronNumber, availability, out string patronNumber1,
                    out object dateOut, out object dateToReserve, out object dueDate, totalAvailableCount, generalReservationsCount,
                    out reservationsCount);
            }

            // All rows found for this key receive the same display status and serialized
            // availability.
            foreach (DataRowView row in selectedRows)
            {
                row[Column_Status] = availability.GetDisplayString();
                row[Column_SerializedAvailability] = availability.GetSimpleSerializedString();
            }
        }
        #endregion

        /// <summary>
        /// Adds rows to SelectedCirculationItemsTable for each loaded item: an item-level row when
        /// the item has zero or several holdings, and one row per holding. Rows that are neither
        /// selectable nor requested by a staff patron with a number are skipped and counted. That
        /// count produces failureText. The return value is the rowCount tallied by
        /// AddItemCheckoutRecord.
        /// </summary>
        public int LoadPreselectedItems(ICirculatable circulatableItems, string tableName, int multrelIdToAdd, ref string failureText)
        {
            int rowCount = 0;
            int rowsNotSelectedBecauseClosedOrNoncirc = 0;
            // A null source or an empty entity returns 0 and leaves failureText unchanged.
            if (circulatableItems != null
                && circulatableItems.EntityForLoading.RowCount > 0)
            {
                DataTable tableToUse = SelectedCirculationItemsTable;

                // Get holdings data
                ArrayList recordIds = GetICirculatableRecordIds(circulatableItems);
                SupplementalDataBase holdingsData = GetHoldingsData(recordIds, tableName);

                CheckoutData checkoutData = GetCheckoutData(tableName, recordIds);

                // The entity is rewound so that the do-while starts at its first row.
                circulatableItems.EntityForLoading.Rewind();
                do
                {
                    // Load item info
                    GetItemInfoFromEntity(circulatableItems, out int itemRecordId, out int itemMultrelId,
                        out string itemNumber, out string itemTitle, out string itemAuthor, out string itemBarcode,
                        out string itemType, out string itemCircStatus);

                    if (holdingsData != null)
                    {
                        holdingsData.DefaultView.RowFilter = "Record_id = " + itemRecordId;
                        holdingsData.Rewind();
                    }

                    string holdings;
                    int itemHoldingsCount = CheckoutData.GetNumberOfCirculatableHoldings(holdingsData);
                    // Example: 4 circulatable holdings with 1 unavailable gives holdingsAvailable
                    // = 3.
                    int holdingsAvailable = itemHoldingsCount - CheckoutData.GetUnavailableCount(checkoutData, tableName, itemRecordId, itemHoldingsCount, PatronNumber, out string holdingsFilter);

                    int reservations_count = 0; int reservations_count_unused = 0;
                    CirculationAvailability availability = new CirculationAvailability
                        (PatronNumber, PatronIsStaff, CirculationHoldingTypes.Unknown, itemType, CirculationAvailabilityFlagsEnum.None, 0, 0, reservations_count, holdingsAvailable);

                    CheckoutData.GetPurpose(checkoutData, patronNumber);

                    // Check if more than one

                    if (holdingsData == null || holdingsData.RowCount == 0 || holdingsData.RowCount > 1)
                    {
                        if (holdingsData != null && holdingsData.RowCount > 1)
                        {
                            // The label uses the circulatable holdings count, for example "[Any of
                            // 3]", while the branch itself is chosen by the number of holdings
                            // rows.
                            holdings = "[Any of " + itemHoldingsCount + "]";
                            availability.CirculationHoldingType = CirculationHoldingTypes.AnyOfMultiple;
                        }
                        else
                        {
                            holdings = HoldingInfo_Only;
                            availability.CirculationHoldingType = CirculationHoldingTypes.NoItemDataExists;
                        }

                        // Add entry to User Table, specifying that more than
                        // one holding is available and that reservation should be used

                        if (availability.CanBeSelected || (!RedString.Empty(PatronNumber) && PatronIsStaff))
                        {
                            // Passing 0 for both totals makes this call produce the general
                            // reservations count that the holding rows below receive.
                            AddItemCheckoutRecord(DirectoryInfo, tableName, tableToUse, checkoutData, holdingsData, PatronNumber, null, null, false,
                                availability, ref rowCount, itemRecordId, itemMultrelId, holdings,
                                itemNumber, itemTitle, itemAuthor, itemBarcode, itemType, itemCircStatus, holdingsFilter, DBNull.Value,
                                true, 0, 0, out reservations_count, multrelIdToAdd, DBNull.Value, ItemsToShow);
                        }
                        else
                        {
                            rowsNotSelectedBecauseClosedOrNoncirc++;
                        }
                    }

                    if (holdingsData != null && holdingsData.RowCount > 0)
                    {
                        // Add one entry for each holdings
                        do
                        {
                            // Each holding row takes its multrel id, holding text, barcode and
                            // type from the holdings record, replacing the values read from the
                            // item.
                            itemMultrelId = holdingsData.Id;
                            holdings = holdingsData.s_Cat_fld1;
                            itemBarcode = holdingsData.s_Cat_fld2;
                            itemType = holdingsData.s_Cat_fld3;

                            availability = new CirculationAvailability
                                (PatronNumber, PatronIsStaff, holdingsData.RowCount == 1 ? CirculationHoldingTypes.NotMultiple : CirculationHoldingTypes.MoreThanOne,
                                itemType, CirculationAvailabilityFlagsEnum.None, 0, 0, reservations_count, holdingsAvailable);
                            if (availability.CanBeSelected || (!RedString.Empty(PatronNumber) && PatronIsStaff))
                            {
                                AddItemCheckoutRecord(DirectoryInfo, tableName, tableToUse, checkoutData, holdingsData, PatronNumber, null, null, false,
                                    availability, ref rowCount, itemRecordId, itemMultrelId, holdings,
                                    itemNumber, itemTitle, itemAuthor, itemBarcode, itemType, itemCircStatus, holdingsFilter, DBNull.Value,
                                    true, holdingsAvailable, reservations_count, out reservations_count_unused, multrelIdToAdd, DBNull.Value, ItemsToShow);
                            }
                            else
                            {
                                rowsNotSelectedBecauseClosedOrNoncirc++;
                            }
                        }
                        while (holdingsData.MoveNext());
                    }
                }
                while (circulatableItems.EntityForLoading.MoveNext());
            }

            // Example: 1 skipped row gives "1 item was not selected…", and 3 give "3 items were
            // not selected…".
            if (rowsNotSelectedBecauseClosedOrNoncirc > 0)
            {
                string plural = rowsNotSelectedBecauseClosedOrNoncirc == 1 ? " item was" : " items were";
                failureText = rowsNotSelectedBecauseClosedOrNoncirc.ToString() + plural + " not selected because Closed and Non-Circulating items cannot be selected.";
            }

            return rowCount;
        }

        #region Static methods

        /// <summary>
        /// Instance shortcut that supplies the controller's DirectoryInfo.
        /// </summary>
        private SupplementalDataBase GetHoldingsData(ArrayList recordIds, string tableName)
        {
            return GetHoldingsData(DirectoryInfo, recordIds, tableName);
        }

        /// <summary>
        /// Returns null for a null or empty id list, which is why callers test holdingsData for
        /// null. If the directory has no Holdings2 supplemental, type number 0 is queried.
        /// </summary>
        private static SupplementalDataBase GetHoldingsData(DataDirectoryInfo dataDirectoryInfo, ArrayList recordIds, string tableName)
        {
            if (recordIds == null || recordIds.Count < 1)
            {
                return null;
            }

            SupplementalDataBase data = SupplementalDataFactory.Create(tableName, dataDirectoryInfo);
            data.ConnectionString = dataDirectoryInfo.ConnectionString;

            int holdingsSupplementalTypeNumber = 0;
            if (dataDirectoryInfo.Supplementals[StandardSupps.Holdings2] != null)
            {
                holdingsSupplementalTypeNumber = dataDirectoryInfo.Supplementals[StandardSupps.Holdings2].TypeNumber;
            }

            // Ordering by record, then num_fld1, then id keeps each record's holdings together and
            // in a stable order for the do-while loops that walk them.
            data.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            data.Query.AddOrderBy("num_fld1", WhereParameter.Dir.ASC);
            data.Query.AddOrderBy("id", WhereParameter.Dir.ASC);

            data.LoadByIdsAndTypeNbrNoSort((int[])recordIds.ToArray(typeof(int)), new int[] { holdingsSupplementalTypeNumber });
            return data;
        }

        /// <summary>
        /// Adds one grid row for an item or holding unless ShouldAddItemCheckoutRecord rejects it.
        /// When a checkout record exists for this exact holding, the identity columns and dates
        /// come from that record; otherwise they come from the parameters and the trailing columns
        /// are DBNull. The 23 values must follow tableToUse's column order. With multrelIdToAdd of
        /// -1 every holding qualifies; any other value admits only the matching multrel id.
        /// </summary>
        static private void AddItemCheckoutRecord(DataDirectoryInfo dataDirectoryInfo, string tableName, DataTable tableToUse, CheckoutData checkoutData, SupplementalDataBase holdingsData,
            string patronNumber, object batchNumber, object reserveDate, bool useParametersWhenAdding,
            CirculationAvailability availability, ref int availableRowCount,
            int itemRecordId, int itemMultrelId, string itemHoldingInfo, string itemNumber, string itemTitle, string itemAuthor, string itemBarcode, string itemCircStatus, string itemType, object location, object purpose, bool itemSelected,
            int totalAvailableCount, int generalReservationsCount, out int reservationsCount, int multrelIdToAdd, object action, ItemsToShowOptions itemsToShow)
        {
            reservationsCount = 0;
            checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId + " and RelatedMultrel_id = " + itemMultrelId;
            checkoutData.Rewind();
            if (checkoutData.RowCount > 0)
            {
                int checkoutBatchNumber = checkoutData.CheckoutBatchNumber;
                object returnDate = checkoutData.IsColumnNull(Column_ReturnDate) ? DBNull.Value : (object)(checkoutData.ReturnDate);

                string patronNumberForDisplay;
                object dateOut, dateReserved, dueDate;

                // Produces the patron number to display, the dates and the reservations count from
                // the filtered checkout record, for the given patron and availability.
                CheckoutData.GetItemCheckoutInfo(checkoutData, patronNumber, availability, out patronNumberForDisplay,
                    out dateOut, out dateReserved, out dueDate , totalAvailableCount, generalReservationsCount, out reservationsCount);
               
                // Add record ONLY if it has a multrelID that was requested for this table (when a parent table had multiple holdings).

                if (multrelIdToAdd == -1  // -1 indicates we're not dealing with pre-selected items
                    || multrelIdToAdd == itemMultrelId)
                {
                    if (ShouldAddItemCheckoutRecord(patronNumber, itemsToShow, availability))
                    {
                        // useParametersWhenAdding picks the caller's patron, reserve date and
                        // batch over the checkout record's values; LoadPreselectedItems passes
                        // false.
                        tableToUse.Rows.Add(new object[]{
                                            itemSelected,
                                            checkoutData.DatabaseName,
                                            checkoutData.TableName,
                                            checkoutData.RelatedRecord_id,
                                            checkoutData.RelatedMultrel_id,
                                            itemHoldingInfo,
                                            itemNumber,
                                            itemTitle,
                                            itemAuthor,
                                            itemBarcode,
                                            itemCircStatus,
                                            itemType,
                                            location,
                                            availability.GetDisplayString(),
                                            availability.GetSimpleSerializedString(),
                                            action,
                                            purpose,
                                            useParametersWhenAdding ? patronNumber : patronNumberForDisplay,
                                            dateOut,
                                            useParametersWhenAdding ? reserveDate : dateReserved,
                                            dueDate,
                                            returnDate,
                                            useParametersWhenAdding ? batchNumber : checkoutBatchNumber });
                    }
                    // The count rises whenever the multrel filter passes, even when
                    // ShouldAddItemCheckoutRecord rejected the row.
                    availableRowCount++;
                }
            }
            else
            {
                // Add record ONLY if it has a multrelID that was requested for this table (when a parent table had multiple holdings).
                if (multrelIdToAdd == -1  // -1 indicates we're not dealing with pre-selected items
                    || multrelIdToAdd == itemMultrelId)
                {
                    if (ShouldAddItemCheckoutRecord(patronNumber, itemsToShow, availability))
                    {
                        // With no checkout record, location, purpose, patron, dates and batch
                        // number are all DBNull.
                        tableToUse.Rows.Add(new object[]{
                                    itemSelected,
                                    dataDirectoryInfo.Name,
                                    tableName,
                                    itemRecordId,
                                    itemMultrelId,
                                    itemHoldingInfo,
                                    itemNumber,
                                    itemTitle,
                                    itemAuthor,
                                    itemBarcode,
                                    itemCircStatus,
                                    itemType,
                                    DBNull.Value,
                                    availability.GetDisplayString(),
                                    availability.GetSimpleSerializedString(),
                                    action,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value });
                    }
                    availableRowCount++;
                }
            }
        }

        /// <summary>
        /// Adds one activity row built from the current record of checkoutData, and does nothing
        /// when checkoutData has no rows. checkoutDataForStatus is filtered to the same holding to
        /// work out status. The batchNumber argument is overwritten and not used for the row.
        /// reservationsCount ends up holding the value from the second GetItemCheckoutInfo call.
        /// </summary>
        static private void AddItemActivityRecord(DataDirectoryInfo dataDirectoryInfo, string tableName, DataTable tableToUse, CheckoutData checkoutDataForStatus, SupplementalDataBase holdingsData,
            string patronNumber, object batchNumber, object reserveDate, bool useParametersWhenAdding,
            CirculationAvailability availability, CirculationAvailability patronAvailability, ref int availableRowCount,
            int itemRecordId, int itemMultrelId, string itemHoldingInfo, string itemNumber, string itemTitle, string itemAuthor, string itemBarcode, string itemCircStatus, string itemType, string location, object purpose, bool itemSelected,
            int totalAvailableCount, int generalReservationsCount, out int reservationsCount, CheckoutData checkoutData, int multrelIdToAdd)
        {
            reservationsCount = 0;
            if (checkoutData.RowCount == 0)
            {
                return;
            }

            checkoutDataForStatus.DefaultView.RowFilter = "TableName = '" + tableName + "' " +
                " and RelatedRecord_id = " + itemRecordId +
                " and RelatedMultrel_id = " + itemMultrelId;

            checkoutDataForStatus.Rewind();

            batchNumber = DBNull.Value;
            if (checkoutDataForStatus.RowCount > 0)
            {
                batchNumber = checkoutDataForStatus.CheckoutBatchNumber;
                object returnDate = checkoutDataForStatus.IsColumnNull(Column_ReturnDate) ? DBNull.Value : (object)(checkoutDataForStatus.ReturnDate);

                // The first call evaluates the status for the patron on the activity record and
                // updates patronAvailability, which supplies the row's status and serialized
                // columns.
                CheckoutData.GetItemCheckoutInfo(checkoutDataForStatus, checkoutData.Patron_nbr, patronAvailability, out string checkedOutPatronNumber,
                    out _, out _, out _, totalAvailableCount, generalReservationsCount, out reservationsCount);

                // Rewound so that the second call, for the requesting patron's availability,
                // starts again at the first filtered record.
                checkoutDataForStatus.Rewind();
                CheckoutData.GetItemCheckoutInfo(checkoutDataForStatus, patronNumber, availability, out _, out _, out _, out _, totalAvailableCount, generalReservationsCount, out reservationsCount);
            }

            // Add record ONLY if it has a multrelID that was requested for this table (when a parent table had multiple holdings).
            if (multrelIdToAdd == -1  // -1 indicates we're not dealing with pre-selected items
                || multrelIdToAdd == itemMultrelId)
            {
                // Null columns of the activity record become DBNull, so the grid shows empty cells
                // rather than default dates.
                object dateOut = checkoutData.IsColumnNull(Column_CheckoutDate) ? DBNull.Value : (object)(checkoutData.CheckoutDate);
                object dateReserved = checkoutData.IsColumnNull(Column_ReserveDate) ? DBNull.Value : (object)(checkoutData.ReserveDate);
                object dueDate = checkoutData.IsColumnNull(Column_DueDate) ? DBNull.Value : (object)(checkoutData.DueDate);
                object returnDate = checkoutData.IsColumnNull(Column_ReturnDate) ? DBNull.Value : (object)(checkoutData.ReturnDate);

                tableToUse.Rows.Add(new object[]{
                            itemSelected,
                            checkoutData.DatabaseName,
                            checkoutData.TableName,
                            checkoutData.RelatedRecord_id,
                            checkoutData.RelatedMultrel_id,
                            itemHoldingInfo,
                            itemNumber,
                            itemTitle,
                            itemAuthor,
                            itemBarcode,
                            itemCircStatus,
                            itemType,
                            checkoutData.Location,
                            patronAvailability.GetActivityStatus(dateOut, dateReserved, dueDate, returnDate, checkoutData.Status),
                            patronAvailability.GetSimpleSerializedString(),
                            DBNull.Value,
                            checkoutData.Purpose,  
                            checkoutData.Patron_nbr,
                            dateOut,
                            dateReserved,
                            dueDate,
                            returnDate,
                            checkoutData.CheckoutBatchNumber });
                // Counted only when the row was added, since this method has no
                // ShouldAddItemCheckoutRecord check.
                availableRowCount++;
            }
        }

        #endregion
    }
}
