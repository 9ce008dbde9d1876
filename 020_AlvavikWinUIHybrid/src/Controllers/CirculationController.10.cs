/*
 * Builds the data behind the item circulation reports, looks up circulatable items by barcode, and
 * supplies display text for circulation search orders. A report starts from a table of item rows.
 * That table is either a copy of rows the caller supplies or is built from every circulatable
 * entity table in the directory, with rows per record and per holding. Checkout rows for those
 * items are loaded, and so are the patrons they name. Each item row then gets a status text, and
 * its checkout activity is expanded into a separate status items table. The three tables are
 * joined by data relations in one DataSet and shown as a print preview. The item table's column
 * order is shared by the schema builder and the positional row arrays, so both must change
 * together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Reports;
using ApplicationException=System.ApplicationException;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class CirculationController
    {
        #region enumerated types

        /// <summary>
        /// Circulation actions. Members have no explicit values, so each takes its position
        /// counting from zero.
        /// </summary>
        public enum Functions
        {
            Reserve,
            Checkout,
            Renew,
            Return,
            ClearReservation
        }

        /// <summary>
        /// Pairs a search order with the controller so the order can show readable text, for
        /// example in a list control that displays entries through ToString. The controller is kept
        /// only to choose the call number label.
        /// </summary>
        public class SearchOrderOptionsDisplayable
        {
            private CirculationController controller;
            private SearchOrderOptions searchOrder;
            
            /// <summary>
            /// Exposes the wrapped value so a selected entry can be turned back into a search
            /// order.
            /// </summary>
            public SearchOrderOptions SearchOrder
            {
                get { return searchOrder; }    
            }
            
            public SearchOrderOptionsDisplayable(CirculationController controller, SearchOrderOptions searchOrder)
            {
                this.controller = controller;
                this.searchOrder = searchOrder;
            }

            /// <summary>
            /// Maps each order to its caption. Orders without a case here, such as AB_Select and
            /// TitleAuthorOrderForScreen, produce "[unknown]".
            /// </summary>
            public override string ToString()
            {
                switch (searchOrder)
                {
                    case SearchOrderOptions.ItemNumber:
                        return "Item Number";
                    case SearchOrderOptions.Title:
                        return "Title";
                    case SearchOrderOptions.Author:
                        return "Author/Creator";
                    case SearchOrderOptions.Barcode:
                        return "Barcode";
                    case SearchOrderOptions.Callnbr:
                        // The label follows the controller's current table name. Exactly "Library"
                        // gives "Call Nbr"; any other name, including a different casing, gives
                        // "Archival Nbr", because string == compares ordinally.
                        if (controller.TableName == "Library")
                        {
                            return "Call Nbr";
                        }
                        else
                        {
                            return "Archival Nbr";
                        }
                    case SearchOrderOptions.Category:
                        return "Category";
                    case SearchOrderOptions.Location:
                        // Uses the column name constant itself as the caption, so changing that
                        // constant changes this text too.
                        return CirculationController.Column_Location;
                    case SearchOrderOptions.Record_id:
                        return "Record_id";
                    case SearchOrderOptions.Dates:
                        return "Dates";
                    default:
                        return "[unknown]";
                }
            }
        }

        /// <summary>
        /// Values are implicit and count from zero in the listed order. Inserting a member shifts
        /// the integer value of every later member.
        /// </summary>
        public enum SearchOrderOptions
        {
            ItemNumber,
            Title,
            Author,
            Barcode,
            Callnbr,
            Category,
            Location,
            Record_id,
            Dates,
            // The orders the other pieces start with: the current index view (AB_Select), and title then author.
            AB_Select,
            TitleAuthorOrderForScreen
        }

        public enum ItemsToShowOptions
        {
            All,
            Available,
            CheckedOut,
            Overdue,
            Reserved,
            AllEvenReturned,
            /// <summary>
            /// Takes the same underlying value as Available, so the two names compare equal and a
            /// switch cannot hold a case for each.
            /// </summary>
            ShowOnlyAvailable = Available // the name CirculationController.cs starts with
        }

        #endregion

        /// <summary>
        /// Walks the item rows in default view order. For each row it writes a status string into
        /// the row and appends entries to statusItems through AddItemActivityRecord, one set per
        /// matching checkout row. Holdings and per-table checkout data are fetched through
        /// GetHoldingsData and GetCheckoutData and kept in local hashtables keyed by table name, so
        /// later rows of the same table reuse a non-null result. checkoutData must already hold the
        /// checkout rows for these items; its row filter and cursor are changed here.
        /// </summary>
        private static void FinishLoadingItemStatusItems(DataDirectoryInfo dataDirectoryInfo,
                                                         DataTable circulationItemsTable, CheckoutData checkoutData,
                                                         DataTable statusItems, bool actuallyActivityItems)
        {
            // Caches live only for this call, so each report run queries holdings and checkout
            // state afresh.
            Hashtable holdingsTables = new Hashtable();
            Hashtable checkoutDataStore = new Hashtable();

            int counter, recordId, multrelId;
            string itemHoldingInfo, itemTableName, itemCircStatus, itemBatchNbr;
            ArrayList itemRecordIdsInTableArrayList;
            SupplementalDataBase entityHoldingData;
            CheckoutData tableSpecificCheckoutData;

            // Iterates the view rather than Rows, so any sort on the view decides the order in
            // which entries are appended. For a table built by GetAllCirculationItems, that order
            // is directory, table, then item number.
            foreach (DataRowView drv in circulationItemsTable.DefaultView)
            {
                counter = 0;

                // Direct casts: each of these columns must hold a non-null value of the cast type,
                // or the unboxing of DBNull throws InvalidCastException.
                recordId = (int)drv[Column_ItemRecordId];
                multrelId = (int) drv[Column_ItemMultrelId];
                itemHoldingInfo = (string)drv[Column_ItemHoldingInfo];
                itemTableName = (string)drv[Column_TableName];
                itemCircStatus = (string)drv[Column_ItemCircStatus];
                string itemType = (string)drv[Column_ItemType];

                // Collects the record ids of every row with this table name, so the holdings and
                // checkout queries cover the whole table at once rather than one record.
                itemRecordIdsInTableArrayList = GetRecordIdsArrayList(circulationItemsTable, itemTableName);

                // Holdings fetched for the first row of a table hold every record of that table.
                // The row filter below narrows them to one record at a time.
                entityHoldingData = holdingsTables[itemTableName] as SupplementalDataBase;
                if (entityHoldingData == null) //not in hashtable
                {
                    entityHoldingData = GetHoldingsData(dataDirectoryInfo, itemRecordIdsInTableArrayList, itemTableName);
                    holdingsTables[itemTableName] = entityHoldingData;
                }

                tableSpecificCheckoutData = checkoutDataStore[itemTableName] as CheckoutData;
                if (tableSpecificCheckoutData == null)
                {
                    // Loads checkout state with option All for every record of the table. These
                    // rows feed the unavailable count and the purpose. checkoutData, by contrast,
                    // decides which activity entries appear.
                    tableSpecificCheckoutData =
                        GetCheckoutData(dataDirectoryInfo, itemTableName, itemRecordIdsInTableArrayList, 0, ItemsToShowOptions.All, null);
                    checkoutDataStore[itemTableName] = tableSpecificCheckoutData;
                }

                //reset multrel row filter for internal record (which my be null):
                if (entityHoldingData != null)
                {
                    // The cached holdings object is shared by every row of its table, so its
                    // filter must be reset here. Without the reset, the previous record's holdings
                    // would be counted and expanded. Rewind puts the cursor on the first filtered
                    // row.
                    entityHoldingData.DefaultView.RowFilter = "Record_id = " + recordId;
                    entityHoldingData.Rewind();
                }

                int numHoldings = CheckoutData.GetNumberOfCirculatableHoldings(entityHoldingData);
                // Example: 3 circulatable holdings with 1 counted unavailable gives 2 available.
                // GetUnavailableCount also returns the batch number, which is passed to every
                // entry for this item.
                int numAvailableHoldings = numHoldings -
                                           CheckoutData.GetUnavailableCount(tableSpecificCheckoutData, itemTableName,
                                                                            recordId, numHoldings, "", out itemBatchNbr);
                var tempAvailability = new CirculationAvailability("", false,
                                                                   CirculationHoldingTypes.NotApplicable, itemCircStatus,
                                                                   CirculationAvailabilityFlagsEnum.None,
                                                                   0, 0, 0, numAvailableHoldings);
                // Default status from the available count. It stands unless an entry whose holding
                // id equals this row's multrel id replaces it below.
                drv[Column_Status] = tempAvailability.GetDisplayString(true);

                //add item activity items:
                checkoutData.DefaultView.RowFilter = "TableName = '" + itemTableName + "' and RelatedRecord_id = " + recordId;
                checkoutData.Rewind();
                // The do-while would read a row even with none present, hence the count check.
                // With no matching checkouts, no entries are added and the default status stays.
                if (checkoutData.RowCount > 0)
                {
                    do
                    {
                        // These values start fresh for each checkout row. Only the requests count
                        // returned by the record-level call changes before the holding loop reads
                        // it.
                        const int
                            itemActivityHoldingMaterialsTotalCopies = 0,
                            itemActivityMultrelArrayLength = 0;
                        int
                            itemActivityRelatedMultrelId = 0,
                            itemActivityHoldingMaterialsRow = 0,
                            itemActivityTotalRequestsForMultrel = 0;
                        // Item fields come from the item row; the patron number comes from the
                        // current checkout row.
                        string
                            itemActivityItemNumber = (string) drv[Column_ItemNumber],
                            itemActivityItemTitle = (string)drv[Column_ItemTitle],
                            itemActivityItemAuthor = (string)drv[Column_ItemAuthor],
                            itemActivityItemBarcode = (string)drv[Column_ItemBarcode],
                            itemActivityPatronNumber = checkoutData.Patron_nbr,
                            itemActivityPurpose;
                        bool itemActivityDaysAugmented;

                        // Only the out flag is kept; it goes into the patron-specific availability
                        // below. The patron type is looked up again for every checkout row.
                        GetDueDateDays(
                            dataDirectoryInfo, Patron.GetPatronType(dataDirectoryInfo, itemActivityPatronNumber),
                            out itemActivityDaysAugmented);

                        //if we have multrel data for this row and there's more than one row, assume we're dealing with Any and set the circ status accordingly:
                        if (entityHoldingData != null) entityHoldingData.Rewind();
                        // With more than one holding row the status becomes AnyOfMultiple. The
                        // holding loop then overwrites itemCircStatus with each holding's own
                        // value, and that value carries into the next checkout row.
                        if (entityHoldingData != null && entityHoldingData.RowCount > 1)
                        {
                            itemCircStatus = CirculationStatuses.AnyOfMultiple.ToString();
                        }

                        // Two availabilities per entry: one without a patron, and one carrying the
                        // checkout's patron number and the extended-days flag. Both are handed to
                        // AddItemActivityRecord.
                        var availability = new CirculationAvailability("", false,
                                                                       CirculationHoldingTypes.NotApplicable,
                                                                       itemCircStatus,
                                                                       CirculationAvailabilityFlagsEnum.None,
                                                                       0, 0, itemActivityTotalRequestsForMultrel,
                                                                       numAvailableHoldings);
                        var recordAvailability = new CirculationAvailability(itemActivityPatronNumber,
                                                                             itemActivityDaysAugmented,
                                                                             CirculationHoldingTypes.
                                                                                 NotApplicable,
                                                                             itemCircStatus,
                                                                             CirculationAvailabilityFlagsEnum.None,
                                                                             0, 0, itemActivityTotalRequestsForMultrel,
                                                                             numAvailableHoldings);

                        //add record level entries:
                        if (entityHoldingData == null || entityHoldingData.RowCount == 0 || entityHoldingData.RowCount > 1)
                        //add if only the main item (old style) OR if more than one multrel entry:
                        {
                            // Example: a record with three holding rows gets the label "[Any of
                            // 3]", taken from the circulatable count, and type AnyOfMultiple. A
                            // record with no holdings data, or zero rows, gets HoldingInfo_Only
                            // and type OnlyOne. A record with exactly one holding row skips this
                            // block and appears only through its holding entry.
                            if (entityHoldingData != null && entityHoldingData.RowCount > 1)
                            {
                                itemHoldingInfo = "[Any of " + numHoldings + "]";
                                availability.CirculationHoldingType = CirculationHoldingTypes.AnyOfMultiple;
                                recordAvailability.CirculationHoldingType = CirculationHoldingTypes.AnyOfMultiple;
                            }
                            else
                            {
                                itemHoldingInfo = HoldingInfo_Only;
                                availability.CirculationHoldingType = CirculationHoldingTypes.OnlyOne;
                                recordAvailability.CirculationHoldingType = CirculationHoldingTypes.OnlyOne;
                            }
                            itemActivityPurpose = CheckoutData.GetPurpose(tableSpecificCheckoutData, "");
                            // Record-level entry, passed with holding id 0. The last argument is 0
                            // only when both the item row's multrel id and the checkout's
                            // RelatedMultrel_id are 0; otherwise -2 is passed. The call also
                            // returns the requests count that the holding entries reuse.
                            AddItemActivityRecord(dataDirectoryInfo, itemTableName, statusItems, tableSpecificCheckoutData,
                                                  entityHoldingData, "", null, null, false, availability,
                                                  recordAvailability, ref counter, recordId, itemActivityRelatedMultrelId, itemHoldingInfo,
                                                  itemActivityItemNumber, itemActivityItemTitle, itemActivityItemAuthor,
                                                  itemActivityItemBarcode, itemCircStatus, itemType,
                                                  itemBatchNbr,
                                                  itemActivityPurpose, true, itemActivityHoldingMaterialsTotalCopies,
                                                  itemActivityMultrelArrayLength, out itemActivityTotalRequestsForMultrel, checkoutData,
                                                  multrelId == itemActivityRelatedMultrelId && checkoutData.RelatedMultrel_id == itemActivityRelatedMultrelId ? itemActivityRelatedMultrelId : -2);
                            // Replaces the item row's status only when that row's multrel id is 0,
                            // the id of this entry.
                            if (multrelId == itemActivityRelatedMultrelId)
                            {
                                drv[Column_Status] = availability.GetDisplayString(true);
                            }
                        }
                        // Next, one entry per holding row of the record, the single-holding case
                        // included. The cursor was rewound above.
                        if (entityHoldingData != null && entityHoldingData.RowCount > 0)
                        {
                            do
                            {
                                // Holding values override the item's: the holding id, info text,
                                // barcode and status come from the holding row's Id, s_Cat_fld1,
                                // s_Cat_fld2 and s_Cat_fld3.
                                itemActivityRelatedMultrelId = entityHoldingData.Id;
                                itemHoldingInfo = entityHoldingData.s_Cat_fld1;
                                itemActivityItemBarcode = entityHoldingData.s_Cat_fld2;
                                itemCircStatus = entityHoldingData.s_Cat_fld3;

                                // One holding row gives OfAllButOne; several give OfAll. The
                                // requests count is the one returned by the record-level call, or
                                // 0 when that call did not run because there was exactly one
                                // holding.
                                availability = new CirculationAvailability("", false,
                                                                           entityHoldingData.RowCount == 1
                                                                               ? CirculationHoldingTypes.OfAllButOne
                                                                               : CirculationHoldingTypes.OfAll,
                                                                           itemCircStatus,
                                                                           CirculationAvailabilityFlagsEnum.None,
                                                                           0, 0, itemActivityTotalRequestsForMultrel,
                                                                           numAvailableHoldings);
                                recordAvailability = new CirculationAvailability(itemActivityPatronNumber,
                                                                                 itemActivityDaysAugmented,
                                                                                 entityHoldingData.RowCount == 1
                                                                                     ? CirculationHoldingTypes.
                                                                                           OfAllButOne
                                                                                     : CirculationHoldingTypes.OfAll,
                                                                                 itemCircStatus,
                                                                                 CirculationAvailabilityFlagsEnum.None,
                                                                                 0, 0,
                                                                                 itemActivityTotalRequestsForMultrel,
                                                                                 numAvailableHoldings);

                                itemActivityPurpose = CheckoutData.GetPurpose(tableSpecificCheckoutData, "");
                                // Holding entry. The last argument equals the holding id only when
                                // both the item row and the checkout row point at this holding;
                                // otherwise it is -2.
                                AddItemActivityRecord(dataDirectoryInfo, itemTableName, statusItems, tableSpecificCheckoutData,
                                                      entityHoldingData, "", null, null, false, availability,
                                                      recordAvailability, ref counter, recordId, itemActivityRelatedMultrelId,
                                                      itemHoldingInfo, itemActivityItemNumber, itemActivityItemTitle,
                                                      itemActivityItemAuthor, itemActivityItemBarcode, itemCircStatus, itemType,
                                                      itemBatchNbr, itemActivityPurpose, true,
                                                      numAvailableHoldings, itemActivityTotalRequestsForMultrel,
                                                      out itemActivityHoldingMaterialsRow,
                                                      checkoutData, multrelId == itemActivityRelatedMultrelId && checkoutData.RelatedMultrel_id == itemActivityRelatedMultrelId ? itemActivityRelatedMultrelId : -2);
                                // The item row for this holding takes the status of its own
                                // holding's entry. Item rows for other holdings of the same record
                                // keep theirs.
                                if (multrelId == itemActivityRelatedMultrelId)
                                {
                                    drv[Column_Status] = availability.GetDisplayString(true);
                                }

                            } while (entityHoldingData.MoveNext());
                        }
                    } while (checkoutData.MoveNext());
                }
            }
        }

        /// <summary>
        /// Copies the schema through Clone, then each row's values through ItemArray, into a new
        /// table that belongs to no DataSet. The report methods rely on this, because
        /// DataSet.Tables.Add rejects a table already held by another DataSet, and the status
        /// writes then leave the caller's rows untouched. Copied rows have the Added row state,
        /// whatever state the source rows had.
        /// </summary>
        public static DataTable CloneTable(DataTable table)
        {
            DataTable clonedTable = table.Clone();
            foreach (DataRow row in table.Rows)
            {
                clonedTable.Rows.Add(row.ItemArray);
            }
            return clonedTable;
        }

        /// <summary>
        /// Builds the item table for a whole directory, with rows per record and per holding for
        /// each entity table the collection style names. A collection style without a case leaves
        /// the table with columns but no rows.
        /// </summary>
        private static DataTable GetAllCirculationItems(DataDirectoryInfo dataDirectoryInfo)
        {
            var circulationItems = new DataTable(SelectedCirculationItemsTableName);
            // Column order is positional. PopulateAllCirculatableItems adds rows as 23-value
            // object arrays in exactly this order, so adding, removing or moving a column here
            // needs the same change there.
            circulationItems.Columns.AddRange(new[]
                                              {
                                                  new DataColumn(Column_Selected, typeof (bool)),
                                                  new DataColumn(Column_Directory, typeof (string)),
                                                  new DataColumn(Column_TableName, typeof (string)),
                                                  new DataColumn(Column_ItemRecordId, typeof (int)),
                                                  new DataColumn(Column_ItemMultrelId, typeof (int)),
                                                  new DataColumn(Column_ItemHoldingInfo, typeof (string)),
                                                  new DataColumn(Column_ItemNumber, typeof (string)),
                                                  new DataColumn(Column_ItemTitle, typeof (string)),
                                                  new DataColumn(Column_ItemAuthor, typeof (string)),
                                                  new DataColumn(Column_ItemBarcode, typeof (string)),
                                                  new DataColumn(Column_ItemCircStatus, typeof (string)),
                                                  
                                                  new DataColumn(Column_ItemType, typeof (string)),
                                                  new DataColumn(Column_Location, typeof (string)),
                                                  
                                                  
                                                  new DataColumn(Column_Status, typeof(string)),
                                                  new DataColumn(Column_SerializedAvailability, typeof(string)),
                                                  new DataColumn(Column_Action, typeof (string)),
                                                  new DataColumn(Column_Purpose, typeof (string)),
                                                  new DataColumn(Column_PatronNumber, typeof (string)),
                                                  new DataColumn(Column_CheckoutDate, typeof (DateTime)),
                                                  new DataColumn(Column_ReserveDate, typeof (DateTime)),
                                                  new DataColumn(Column_DueDate, typeof (DateTime)),
                                                  new DataColumn(Column_ReturnDate, typeof (DateTime)),
                                                  new DataColumn(Column_BatchNumber, typeof(int))
                                              });
            // FinishLoadingItemStatusItems iterates DefaultView, so this sort sets the order in
            // which report entries are produced.
            circulationItems.DefaultView.Sort = Column_Directory + "," + Column_TableName + "," + Column_ItemNumber;

            switch (dataDirectoryInfo.CollectionStyle)
            {
                case ECollectionStyle.LibraryAndArchives:
                    PopulateAllCirculatableItems(circulationItems, dataDirectoryInfo, EntityTableNames.Library.ToString());
                    PopulateAllCirculatableItems(circulationItems, dataDirectoryInfo, EntityTableNames.Archives.ToString());
                    break;
                case ECollectionStyle.ArchivesOnly:
                    PopulateAllCirculatableItems(circulationItems, dataDirectoryInfo, EntityTableNames.Archives.ToString());
                    break;
                // The library-only style reads the Inventory table, not Library.
                case ECollectionStyle.LibraryOnly:
                    PopulateAllCirculatableItems(circulationItems, dataDirectoryInfo, EntityTableNames.Inventory.ToString());
                    break;
                default:
                    break;
            }
            return circulationItems;
        }

        /// <summary>
        /// Appends rows for every record of one entity table, expanded like the report entries. A
        /// record gets a record-level row when it has no holdings data, zero holdings or more than
        /// one, then one row per holding. Example: a record with three holdings yields four rows,
        /// one labelled "[Any of 3]". A record with one holding yields only that holding's row.
        /// </summary>
        private static void PopulateAllCirculatableItems(DataTable circulationItemsTable, DataDirectoryInfo dataDirectoryInfo, string tableName)
        {
            var holdingsTables = new Hashtable();

            // Null for tables whose entity does not support circulation. When the result is null
            // or loads no rows, nothing is appended.
            ICirculatable icirculatable = GetAllCirculatableItems(dataDirectoryInfo, tableName);
            ArrayList itemRecordIdsInTableArrayList = GetICirculatableRecordIds(icirculatable);
            SupplementalDataBase entityHoldingData = holdingsTables[tableName] as SupplementalDataBase;
            if (entityHoldingData == null) //not in hashtable
            {
                entityHoldingData = GetHoldingsData(dataDirectoryInfo, itemRecordIdsInTableArrayList, tableName);
                holdingsTables[tableName] = entityHoldingData;
            }

            // The do-while reads the current row before testing, so the count check comes first
            // and Rewind puts the cursor on the first record.
            if (icirculatable != null && icirculatable.EntityForLoading.RowCount > 0)
            {
                icirculatable.EntityForLoading.Rewind();
                do
                {
                    DBNull noDueDate = DBNull.Value, noReturnDate = DBNull.Value;

                    int recordId, multrelId;
                    string itemNumber, itemTitle, itemAuthor, itemBarcode, itemCircStatus, itemType;
                    // Reads the current entity row into the item fields. Only the MoveNext at the
                    // end of the loop advances the cursor.
                    GetItemInfoFromEntity(icirculatable,
                        out recordId, out multrelId, out itemNumber, out itemTitle, out itemAuthor, out itemBarcode, out itemCircStatus, out itemType);


                    //reset multrel row filter for internal record (which my be null):
                    if (entityHoldingData != null)
                    {
                        // Narrows the whole table's holdings to this record before counting and
                        // expanding.
                        entityHoldingData.DefaultView.RowFilter = "Record_id = " + recordId;
                        entityHoldingData.Rewind();
                    }

                    int numHoldings = CheckoutData.GetNumberOfCirculatableHoldings(entityHoldingData);
                    string itemHoldingInfo;

                    // Every generated row starts selected.
                    const bool
                        itemSelected = true;

                    if (entityHoldingData == null || entityHoldingData.RowCount == 0 || entityHoldingData.RowCount > 1)
                    {
                        if (entityHoldingData != null && entityHoldingData.RowCount > 1)
                        {
                            itemHoldingInfo = "[Any of " + numHoldings + "]";

                        }
                        else
                        {
                            itemHoldingInfo = HoldingInfo_Only;
                        }
                        // Positional values matching the column list. Location, Action, Purpose,
                        // PatronNumber, the four dates and BatchNumber are DBNull, while Status
                        // and SerializedAvailability start as empty strings.
                        circulationItemsTable.Rows.Add(new object[]
                                                       {
                                                           itemSelected, dataDirectoryInfo.Name, tableName, recordId,
                                                           multrelId, itemHoldingInfo, itemNumber, itemTitle,
                                                           itemAuthor, itemBarcode, itemCircStatus, itemType,
                                                           DBNull.Value, "", "", DBNull.Value, DBNull.Value,
                                                           DBNull.Value, DBNull.Value, DBNull.Value, noDueDate, noReturnDate, DBNull.Value
                                                       });
                    }
                    if (entityHoldingData != null && entityHoldingData.RowCount > 0)
                    {
                        do
                        {
                            // Each holding row replaces the multrel id, holding info, barcode and
                            // status with the holding's own values. Number, title, author and type
                            // stay the record's.
                            multrelId = entityHoldingData.Id;
                            itemHoldingInfo = entityHoldingData.s_Cat_fld1;
                            itemBarcode = entityHoldingData.s_Cat_fld2;
                            itemCircStatus = entityHoldingData.s_Cat_fld3;
                            circulationItemsTable.Rows.Add(new object[]
                                                           {
                                                               itemSelected, dataDirectoryInfo.Name, tableName,
                                                               recordId, multrelId, itemHoldingInfo, itemNumber,
                                                               itemTitle, itemAuthor, itemBarcode,
                                                               itemCircStatus, itemType, DBNull.Value,
                                                               "", "", DBNull.Value, DBNull.Value,
                                                               DBNull.Value, DBNull.Value, DBNull.Value,
                                                               noDueDate, noReturnDate, DBNull.Value
                                                           });
                        } while (entityHoldingData.MoveNext());
                    }
                } while (icirculatable.EntityForLoading.MoveNext());
            }
        }

        /// <summary>
        /// Creates the entity for the table and, if it supports circulation, loads every record
        /// with only the columns needed for item rows. Those are the primary key, the readable key
        /// columns, the title, and the author, barcode and circulation status when the entity has
        /// them. Rows are ordered ascending by each readable key column in array order. No where
        /// condition is set, so all records load.
        /// </summary>
        private static ICirculatable GetAllCirculatableItems(DataDirectoryInfo dataDirectoryInfo, string tableName)
        {
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            if ((entitiesInfo is ICirculatable) == false)
            {
                return null; //NOTE: we just skip items that don't support circulation.
            }
            entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);
            foreach (string columnName in entitiesInfo.ReadablePrimaryKeyColumnArray)
            {
                entitiesInfo.EntityForLoading.Query.AddResultColumn(columnName);
                entitiesInfo.EntityForLoading.Query.AddOrderBy(columnName,
                                                               MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            }
            entitiesInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)entitiesInfo).TitleColumn);
            if (((ICirculatable)entitiesInfo).HasAuthorColumn)
            {
                entitiesInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)entitiesInfo).AuthorColumn);
            }
            if (((ICirculatable)entitiesInfo).HasBarCodeColumn)
            {
                entitiesInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)entitiesInfo).BarCodeColumn);
            }
            if (((ICirculatable)entitiesInfo).HasCircStatusColumn)
            {
                entitiesInfo.EntityForLoading.Query.AddResultColumn(((ICirculatable)entitiesInfo).CircStatusColumn);
            }
            entitiesInfo.EntityForLoading.Query.Load();
            return (ICirculatable)entitiesInfo;
        }

        /// <summary>
        /// Shows the activity-by-item report for a date range. With a null table every circulatable
        /// item of the directory is reported; otherwise a copy of the given rows is used. Checkouts
        /// come from GetCheckoutData with the range. Patrons are loaded for the patron numbers
        /// found there, then FinishLoadingItemStatusItems fills the status table before the shared
        /// report step.
        /// </summary>
        public static void ShowItemActivityReport(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable,
                                                  DateTime startDate, DateTime endDate)
        {
            CheckoutData checkoutData = null;
            // Patrons use their own connection string and are sorted by patron_lst. The order is
            // set before LoadByPatronNumbers runs the query.
            var patronData = new Patron();
            patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
            patronData.Query.AddOrderBy("patron_lst", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            if (circulationItemsTable == null)
            {
                circulationItemsTable = GetAllCirculationItems(dataDirectoryInfo);
            }
            else //make a copy so we can arrange it according to database -> table ordering
            {
                circulationItemsTable = CloneTable(circulationItemsTable);
            }

            checkoutData = GetCheckoutData(dataDirectoryInfo, circulationItemsTable, startDate, endDate);
            string[] patronNumberArray = GetPatronNumbersFromCheckoutData(checkoutData);
            patronData.LoadByPatronNumbers(patronNumberArray);
            // Adds display fields to the patron rows that the report reaches through its patron
            // relation.
            AddFriendlyPatronFields(patronData, dataDirectoryInfo, false);

            DataTable itemStatusItemsTable = CreateStatusItemsTable();
            FinishLoadingItemStatusItems(dataDirectoryInfo, circulationItemsTable, checkoutData, itemStatusItemsTable, true);

            // The title is the only difference from the status report at this step.
            FinishShowingItemCheckoutActivityReport(dataDirectoryInfo, circulationItemsTable, itemStatusItemsTable, patronData,
                                                    "Circulation Activity by Item");
        }

        /// <summary>
        /// Loads current checkout rows for the given items. The query matches this directory's
        /// name, the items' table names and record ids, and status H, O or A. Results are ordered
        /// by checkout date, newest first, then reserve date, oldest first.
        /// </summary>
        public static CheckoutData GetCheckoutStatusData(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable)
        {
            var checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;
            // Maps each table name to an int array of that table's record ids.
            Hashtable tableWorkTodo =
                GetCirculatableItemRecordIdsHashtable(circulationItemsTable, dataDirectoryInfo);

            checkoutData.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;
            // A single table needs only a plain equality and an IN condition. When its id array is
            // empty, no record condition is added, so every row of that table with a matching
            // status loads.
            if (tableWorkTodo.Count == 1)
            {
                foreach (string key in tableWorkTodo.Keys)
                {
                    checkoutData.Where.TableName.Value = key;
                    checkoutData.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    var itemids = (int[])tableWorkTodo[key];
                    if (itemids.Length > 0)
                    {
                        // GetInClause turns the ids into the list text that the IN operator uses.
                        checkoutData.Where.RelatedRecord_id.Value = RedString.GetInClause(itemids);
                        checkoutData.Where.RelatedRecord_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
                    }
                }
            }
            else
            {
                //WHERE (TableName = 'Library' AND RelatedRecord_id IN (42, 42)) OR (TableName = 'Archives' AND RelatedRecord_id IN (3, 18))
                bool firstTime = true;
                // Several tables need an OR of per-table groups, wrapped in one outer parenthesis
                // and joined to the directory condition with AND, as the example above shows.
                checkoutData.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                checkoutData.Query.OpenParenthesis();
                foreach (string key in tableWorkTodo.Keys)
                {
                    MyGeneration.dOOdads.WhereParameter tablenameWhereParam;
                    MyGeneration.dOOdads.WhereParameter recordidWhereParam;
                    if (firstTime)
                    {
                        firstTime = false;
                        checkoutData.Query.OpenParenthesis();
                        // The first group uses the entity's own where parameters. Later groups use
                        // tear-off parameters, which let the same column appear again in the where
                        // clause.
                        tablenameWhereParam = EntityTools.GetEntityWhereParameter(checkoutData, Column_TableName);
                        recordidWhereParam = EntityTools.GetEntityWhereParameter(checkoutData, "RelatedRecord_id");
                    }
                    else
                    {
                        checkoutData.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                        checkoutData.Query.OpenParenthesis();
                        tablenameWhereParam = EntityTools.GetTearOffParameter(checkoutData, Column_TableName);
                        recordidWhereParam = EntityTools.GetTearOffParameter(checkoutData, "RelatedRecord_id");
                    }
                    tablenameWhereParam.Value = key;
                    tablenameWhereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    if (((int[])tableWorkTodo[key]).Length == 0)
                    {
                        // A table with no ids gets an equality on -1 instead of an empty IN list,
                        // which would not be valid SQL.
                        recordidWhereParam.Value = -1;
                        recordidWhereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    }
                    else
                    {
                        recordidWhereParam.Value = RedString.GetInClause((int[])tableWorkTodo[key]);
                        recordidWhereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
                    }
                    checkoutData.Query.CloseParenthesis();
                }
                checkoutData.Query.CloseParenthesis();
            }
            // Status values are passed as ready-quoted list text for the IN operator.
            checkoutData.Where.Status.Value = "'H','O','A'";
            checkoutData.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
            checkoutData.Query.AddOrderBy(Column_CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
            checkoutData.Query.AddOrderBy(Column_ReserveDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.Load();
            return checkoutData;
        }

        /// <summary>
        /// Same flow as ShowItemActivityReport, but without dates. Checkout rows come from
        /// GetCheckoutStatusData, so only rows with the listed statuses are reported, and the
        /// report is titled as a status report.
        /// </summary>
        public static void ShowItemStatusReport(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable)
        {
            var patronData = new Patron();
            patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
            patronData.Query.AddOrderBy("patron_lst", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            if (circulationItemsTable == null)
            {
                circulationItemsTable = GetAllCirculationItems(dataDirectoryInfo);
            }
            else //make a copy so we can arrange it according to database -> table ordering
            {
                circulationItemsTable = CloneTable(circulationItemsTable);
            }

            // Status data is built from the copied or generated item rows, so only their tables
            // and record ids are queried.
            CheckoutData checkoutData = GetCheckoutStatusData(dataDirectoryInfo, circulationItemsTable);

            string[] patronNumberArray = GetPatronNumbersFromCheckoutData(checkoutData);
            patronData.LoadByPatronNumbers(patronNumberArray);
            AddFriendlyPatronFields(patronData, dataDirectoryInfo, false);

            DataTable itemStatusItemsTable = CreateStatusItemsTable();
            FinishLoadingItemStatusItems(dataDirectoryInfo, circulationItemsTable, checkoutData, itemStatusItemsTable,
                                         false);
            FinishShowingItemCheckoutActivityReport(dataDirectoryInfo, circulationItemsTable, itemStatusItemsTable, patronData,
                                                    "Circulation Status by Item");
        }

        /// <summary>
        /// Joins the three tables in one new DataSet and previews the report. Each table is added
        /// to this DataSet, so none may already belong to another DataSet; callers pass fresh or
        /// cloned tables.
        /// </summary>
        private static void FinishShowingItemCheckoutActivityReport(DataDirectoryInfo dataDirectoryInfo,
                                                                    DataTable circulationItemsTable,
                                                                    DataTable statusItemsTable, Patron patronData,
                                                                    string reportTitle)
        {
            var dataSet = new DataSet();

            dataSet.Tables.Add(circulationItemsTable);
            dataSet.Tables.Add(statusItemsTable);
            // The patron table is reached through the view's Table, so the rows from
            // LoadByPatronNumbers and the added display fields all go in.
            dataSet.Tables.Add(patronData.DefaultView.Table);

            DataColumn masterStatusTableName = circulationItemsTable.Columns[Column_TableName];
            DataColumn masterStatusRecordId = circulationItemsTable.Columns[Column_ItemRecordId];
            DataColumn masterStatusMultrelId = circulationItemsTable.Columns[Column_ItemMultrelId];
            DataColumn childStatusTableName = statusItemsTable.Columns[Column_TableName];
            DataColumn childStatusRecordId = statusItemsTable.Columns[Column_ItemRecordId];
            DataColumn childStatusMultrelId = statusItemsTable.Columns[Column_ItemMultrelId];

            DataColumn patronPatronNumber = patronData.DefaultView.Table.Columns["patron_nbr"];
            DataColumn childPatronNumber = statusItemsTable.Columns[Column_PatronNumber];
            const string
                relationNameItemActivity = "itemstatusitems",
                relationNameActivityRequest = "statusitemspatron";
            // Item rows are parents of status rows through the composite key of table name, record
            // id and multrel id. The status items table must therefore have all three columns,
            // with matching types. With createConstraints false, no unique or foreign key
            // constraint is added, so duplicate item keys and status rows without an item row are
            // accepted.
            DataRelation relationItemActivity = new DataRelation(relationNameItemActivity,
                                                                 new DataColumn[]
                                                                 {
                                                                     masterStatusTableName, masterStatusRecordId, masterStatusMultrelId
                                                                 },
                                                                 new DataColumn[]
                                                                 {
                                                                     childStatusTableName, childStatusRecordId, childStatusMultrelId
                                                                 }, false);
            dataSet.Relations.Add(relationItemActivity);
            // Here the status row's patron number is the parent and the patron row is the child,
            // so each status row leads to its matching patron rows. Again, no constraints are
            // created.
            var relationActivityRequest = new DataRelation(relationNameActivityRequest, childPatronNumber,
                                                           patronPatronNumber, false);
            dataSet.Relations.Add(relationActivityRequest);

            ItemCheckoutActivity itemCheckoutActivityReport = new ItemCheckoutActivity();
            string directoryCaption = dataDirectoryInfo.Caption;
            // The report receives the DataSet and is told by name which table is the master.
            itemCheckoutActivityReport.SetData(dataSet, SelectedCirculationItemsTableName, reportTitle,
                                           directoryCaption);
            // CreateDocument builds the pages before the preview opens. ShowRibbonPreviewDialog is
            // modal, so this method returns once the preview is closed.
            itemCheckoutActivityReport.CreateDocument();
            var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(itemCheckoutActivityReport);
            reportPrintTool.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Looks up one circulatable item by barcode in the given table, returning null when the
        /// table's entity does not support circulation. The barcode is trimmed and matched with
        /// equality against the entity's barcode column. barcode must not be null, since Trim is
        /// called on it.
        /// </summary>
        public static ICirculatable GetCirculatableItem(DataDirectoryInfo dataDirectoryInfo, string tableName,
                                                        string barcode)
        {
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            if ((entitiesInfo is ICirculatable) == false)
            {
                return null;
            }

            MyGeneration.dOOdads.WhereParameter barcodeWhereParam = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading,
                                                                                  ((ICirculatable)entitiesInfo).
                                                                                      BarCodeColumn);
            barcodeWhereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            barcodeWhereParam.Value = barcode.Trim();
            // Top 1 limits the query to a single row even when several records share the barcode.
            entitiesInfo.EntityForLoading.Query.Top = 1;
            return FinishGettingCirculatableItems((ICirculatable)entitiesInfo);
        }
    }
}
