/*
 * Part of CirculationController that applies a checkout, renewal or return to the checkout rows of
 * one grid item, and builds the availability and status text shown for records. The Perform
 * methods walk a loaded CheckoutData with Rewind and MoveNext and change its rows in place. They
 * use the instance's PatronNumber, DueDate and NewlyAvailableItemsTable, and report how many rows
 * they changed through ref counters. The static methods each create their own CheckoutData,
 * SupplementalData or entity objects. They compare checkout statuses against holdings rows, or
 * build filtered and sorted queries for the status reports and for loading item details.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using WinUIControls = Alvavik.WinUIControls;
using WinUIHybrid = Alvavik.WinUIHybrid;
using BusinessHybrid = Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class CirculationController
    {
        /// <summary>
        /// Makes the current patron the borrower of the item in row: another patron's active
        /// checkout is returned, the current patron's reservation or available row becomes a
        /// checkout, and a new checkout row is added when no such row was converted. For example,
        /// rows [checked out by another patron, reserved by this patron] give returnsForCheckouts 1
        /// and checkouts 1, and no row is added.
        /// </summary>
        private void PerformCheckoutOfItem(CheckoutData checkoutData, CheckoutBatchesData checkoutBatchesData,
            DataRow row, DateTime now, ref int returnsForCheckouts, ref int checkouts)
        {
            // Stays true until a Reserved or Available row of this patron is turned into a
            // checkout; it alone decides whether a new checkout row is added after the loop.
            bool isStillCheckedOut = true;

            // Rewind puts the cursor on the first row, wherever a caller left it, so every
            // existing row is examined.
            checkoutData.Rewind();
            // With no rows the loop is skipped, so the s_ properties are never read on an empty
            // set and a new checkout row is created.
            if (checkoutData.RowCount > 0)
            {
                do
                {
                    switch (checkoutData.s_Status)
                    {
                        case Literals.StatusCheckedOut:
                            // Returning here also skips creating a new row, because this patron
                            // already holds the item.
                            if (checkoutData.s_Patron_nbr == PatronNumber) return; // nothing needs to happen
                            // Leaving the switch with break lets this other patron's checkout fall
                            // through to the return steps below the switch.
                            break;

                        case Literals.StatusReserved:
                        case Literals.StatusAvailable:
                            if (checkoutData.s_Patron_nbr == PatronNumber)
                            {
                                // GetBatchNumber gets the same now value that is stored as the
                                // checkout date.
                                checkoutData.CheckoutBatchNumber = GetBatchNumber(checkoutBatchesData, now);
                                checkoutData.CheckoutDate  = now;
                                // The row's own due date wins; when it is DBNull the controller's
                                // DueDate is used.
                                checkoutData.DueDate = row.IsNull(Column_DueDate) ? DueDate : (DateTime)row[Column_DueDate];
                                checkoutData.Status = Literals.StatusCheckedOut;
                                checkoutData.Purpose = row.IsNull(Column_Purpose) ? "" : (string)row[Column_Purpose];
                                checkoutData.Location = row.IsNull(Column_Location) ? "" : (string)row[Column_Location];
                                checkouts++;
                                isStillCheckedOut = false;
                            }
                            // In a do-while, continue jumps to the MoveNext test, so reservations
                            // and available rows skip the return steps below.
                            continue;

                        default:
                            continue;
                    }

                    // Return rows that may be on the grid.
                    checkoutData.ReturnDate = now;
                    checkoutData.Status = Literals.StatusReturned;
                    returnsForCheckouts++;
                }
                while (checkoutData.MoveNext());
            }


            // Reached when no reservation or available row of this patron was converted, including
            // when there were no rows or only returned or unknown statuses.
            if (isStillCheckedOut)
            {
                // If this item doesn't have a checkout row, create one.
                checkoutData.DefaultView.RowFilter = "";
                checkoutData.AddNew();

                checkoutData.CheckoutBatchNumber = GetBatchNumber(checkoutBatchesData, now);
                // The record id, multrel id, directory and table name are cast with no DBNull
                // check, so a DBNull in any of them throws InvalidCastException.
                checkoutData.RelatedRecord_id = (int)row[Column_ItemRecordId];
                checkoutData.RelatedMultrel_id = (int)row[Column_ItemMultrelId];
                checkoutData.Barcode = row.IsNull(Column_ItemBarcode) ? "" : (string)row[Column_ItemBarcode];
                checkoutData.CheckoutDate = now;
                checkoutData.DueDate = row.IsNull(Column_DueDate) ? DueDate : (DateTime)row[Column_DueDate];
                checkoutData.Patron_nbr = PatronNumber;
                checkoutData.Status = Literals.StatusCheckedOut;
                checkoutData.Purpose = row.IsNull(Column_Purpose) ? "" : (string)row[Column_Purpose];
                checkoutData.DatabaseName = (string)row[Column_Directory];
                checkoutData.TableName = (string)row[Column_TableName];
                checkoutData.Location = row.IsNull(Column_Location) ? "" : (string)row[Column_Location];
                checkouts++;
            }
        }

        /// <summary>
        /// Sets a new due date and purpose on every checked-out row in checkoutData, whatever its
        /// patron number. renewals goes up once per such row. Rows with any other status are left
        /// unchanged.
        /// </summary>
        private void PerformRenewalOfItem(CheckoutData checkoutData, CheckoutBatchesData checkoutBatchesData,
            DataRow row, DateTime now, ref int renewals)
        {
            checkoutData.Rewind();
            if (checkoutData.RowCount > 0)
            {
                do
                {
                    switch (checkoutData.s_Status)
                    {
                        case Literals.StatusCheckedOut:
                            // Same fallback as at checkout: the grid row's due date if present,
                            // otherwise the controller's DueDate.
                            checkoutData.DueDate = row.IsNull(Column_DueDate) ? DueDate : (DateTime)row[Column_DueDate];
                            checkoutData.Purpose = row.IsNull(Column_Purpose) ? "" : (string)row[Column_Purpose];
                            renewals++;
                            break;
                    }
                } while (checkoutData.MoveNext());
            }
        }

        /// <summary>
        /// Marks every checked-out row of the item as returned at now and adds one copy of the grid
        /// row to NewlyAvailableItemsTable for each. Two checked-out rows therefore give returns 2
        /// and two added rows.
        /// </summary>
        private void PerformReturnOfItem(CheckoutData checkoutData, CheckoutBatchesData checkoutBatchesData,
            DataRow row, DateTime now, ref int returns, ref int reservationsMadeAvailable)
        {
            checkoutData.Rewind();
            if (checkoutData.RowCount > 0)
            {
                do
                {
                    switch (checkoutData.s_Status)
                    {
                        case Literals.StatusCheckedOut:
                            {
                                checkoutData.ReturnDate = now;
                                checkoutData.Status = Literals.StatusReturned;
                                returns++;
                                // Rows.Add with ItemArray copies the grid row's values by
                                // position, so NewlyAvailableItemsTable must have the same column
                                // layout as the grid row.
                                NewlyAvailableItemsTable.Rows.Add(row.ItemArray);
                                break;
                            }
                    }
                } while (checkoutData.MoveNext());

            }
        }


        #region Getting availability with results to display for a record on the results grid
        /// <summary>
        /// Get a message suitable for a grid column tooltip.
        /// </summary>
        public static string getAvailableCopies(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKeyValue)
        {
            // Only the status column is requested, since the count below only looks at statuses.
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionStrings["checkout"];
            checkoutData.Query.AddResultColumn(Column_Status);
            checkoutData.LoadCheckedoutOrReserved(dataDirectoryInfo, tableName.ToString(), primaryKeyValue);

            SupplementalData suppData = new SupplementalData(tableName);
            suppData.ConnectionString = dataDirectoryInfo.ConnectionStrings["multrel"];
            int typeNum = -1;
            // Without a configured holdings supplemental, -1 is passed as the type number.
            if (dataDirectoryInfo.Supplementals[StandardSupps.Holdings] != null) typeNum = dataDirectoryInfo.Supplementals[StandardSupps.Holdings].TypeNumber;
            suppData.LoadByIdAndTypeNbr(primaryKeyValue, typeNum);
            int reservations = 0;

            // With no checkout rows every holdings row is free: more than one gives the copy
            // count, and one or zero holdings gives "Available".
            if (checkoutData.RowCount > 0)
            {
                checkoutData.Rewind();
                do
                {
                    // Available, Reserved and CheckedOut rows each count as one copy in use; rows
                    // with other statuses are not counted.
                    if (checkoutData.s_Status == Literals.StatusAvailable || checkoutData.s_Status == Literals.StatusReserved) reservations++;
                    if (checkoutData.s_Status == Literals.StatusCheckedOut) reservations++;
                } while (checkoutData.MoveNext());

                // Example: 5 holdings rows and 3 counted checkout rows leave 2, giving "Click here
                // to see 2 available copies"; 3 holdings against 3 counted rows give "None
                // available".
                if (suppData.DefaultView.Count > reservations)
                {
                    int available = suppData.DefaultView.Count - reservations;
                    if (available > 1)
                        return "Click here to see " + available.ToString() + " available copies";
                    else
                        return "Click here to see the available copy";
                }
                else
                    return "None available";
            }
            else
                if (suppData.DefaultView.Count > 1)
                    return "Click here to see " + suppData.DefaultView.Count.ToString() + " available copies";
                else
                    return "Available";
        }


        /// <summary>
        /// Returns one line per holdings row that no checkout row references through
        /// RelatedMultrel_id, or an empty string when every copy is referenced or there are no
        /// holdings.
        /// </summary>
        public static string getAvailableItems(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKeyValue)
        {
            string result = "";

            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionStrings["checkout"];
            checkoutData.Query.AddResultColumn(Column_Status);
            // RelatedMultrel_id is needed because the view filter below matches checkout rows to
            // holdings rows by it.
            checkoutData.Query.AddResultColumn("RelatedMultrel_id");
            checkoutData.LoadCheckedoutOrReserved(dataDirectoryInfo, tableName.ToString(), primaryKeyValue);

            SupplementalData suppData = new SupplementalData(tableName);
            suppData.ConnectionString = dataDirectoryInfo.ConnectionStrings["multrel"];
            int typeNum = -1;
            if (dataDirectoryInfo.Supplementals[StandardSupps.Holdings] != null) typeNum = dataDirectoryInfo.Supplementals[StandardSupps.Holdings].TypeNumber;
            suppData.LoadByIdAndTypeNbr(primaryKeyValue, typeNum);

            if (suppData.DefaultView.Count > 0)
            {
                int suppId;
                // Iterates the underlying table's rows, not the view, so every loaded holdings row
                // is visited.
                foreach (DataRow suppRow in suppData.DefaultView.Table.Rows)
                {
                    suppId = (int)suppRow["id"];
                    // The filter is replaced on each pass, so Count reflects only checkout rows of
                    // the current holdings id.
                    checkoutData.DefaultView.RowFilter = "RelatedMultrel_id = " + suppId.ToString();
                    if (checkoutData.DefaultView.Count == 0)
                    {
                        // The location is made by joining subfields 0 and 1 of mult_desc with no
                        // separator between them.
                        result = result + "Copy/Volume: " + suppRow["cat_fld1"].ToString().Trim() + "    Location: " + FormattedMemoTools.GetSubFieldValue(suppRow["mult_desc"].ToString(), 0) + FormattedMemoTools.GetSubFieldValue(suppRow["mult_desc"].ToString(), 1) + Environment.NewLine;
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Produces the status text for a record and whether its circulation link should be active.
        /// The link needs the CirculateItem or CirculationReservations right on this directory and
        /// at least one loaded checkout row.
        /// </summary>
        public static void GetCheckoutStatus(DataDirectoryInfo dataDirectoryInfo, string tableName, int primaryKeyValue,
            string circulationStatus, out string status, out bool linkShouldBeAvailable)
        {
            linkShouldBeAvailable = 
                RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.CirculateItem, null)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.CirculationReservations, null);

            StringBuilder result = new StringBuilder();

            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionStrings["checkout"];
            checkoutData.Query.AddResultColumn(Column_Status);
            // The location column is only fetched when the option is on, matching the same test
            // before s_Location is read below.
            if (SystemOptions.Instance.UseCheckoutLocation) checkoutData.Query.AddResultColumn(Column_Location);
            checkoutData.LoadCheckedoutOrReserved(dataDirectoryInfo, tableName, primaryKeyValue);

            // Rights alone are not enough; with no loaded checkout rows the link is off.
            linkShouldBeAvailable = linkShouldBeAvailable && checkoutData.RowCount > 0;

            if (checkoutData.RowCount > 0)
            {
                string location = "";

                int reservations = 0;

                bool hasCheckouts = false;
                checkoutData.Rewind();
                do
                {
                    if (checkoutData.s_Status == Literals.StatusAvailable || checkoutData.s_Status == Literals.StatusReserved) reservations++;
                    if (checkoutData.s_Status == Literals.StatusCheckedOut)
                    {
                        hasCheckouts = true;
                        // Each checked-out row with a location overwrites the previous one, so the
                        // last such row in load order supplies the location.
                        if (SystemOptions.Instance.UseCheckoutLocation && ! RedString.Empty(checkoutData.s_Location)) location = " - " + checkoutData.s_Location.Trim();
                    }

                } while (checkoutData.MoveNext());

                if (hasCheckouts)
                {
                    // The two trailing spaces separate this part from "Reserved"; when nothing
                    // follows, the final Trim removes them.
                    result.Append("Checked Out" + location + "  ");
                }

                if (reservations > 0)
                {
                    result.Append("Reserved");
                    if (reservations > 1)
                        result.Append(" (" + reservations.ToString() + ")");
                }
            }

            // Example: one checkout at "Annex" and two reservations give "Checked Out - Annex
            // Reserved (2)". Rows with none of the three statuses add nothing, so the result is
            // "Available".
            if (result.Length == 0) result.Append("Available");
            status = result.ToString().Trim();
        }

        #endregion
        #region Status Report
        public static void ShowStatusReport(DataDirectoryInfo dataDirectoryInfo, string tableName, int primaryKeyValue)
        {
            // A single id becomes a one-element array, with no index view item and a row count of
            // 1.
            ShowStatusReport(dataDirectoryInfo, tableName, new int[]{primaryKeyValue}, null, 1);
        }

        public static void ShowStatusReport(DataDirectoryInfo dataDirectoryInfo, string tableName, int[] selectedRecordIds, BusinessHybrid.IndexViewItem currentIndexViewItem, int originalRowCount)
        {
            // A controller is built for each call so the report uses its own table name and
            // selection.
            CirculationController controller = new CirculationController(dataDirectoryInfo, currentIndexViewItem);

            // ToLower makes the table name test case-insensitive.
            if (tableName.ToLower() == "patron")
            {
                // Record ids are turned into patron numbers, because the patron report is driven
                // by patron numbers.
                ShowPatronStatusReport(controller.DirectoryInfo, Patron.GetPatronNumberArray(dataDirectoryInfo, selectedRecordIds), false);
            }
            else
            {
                // TableName is set before PreselectItems, and the report then reads
                // SelectedCirculationItemsTable from the same controller.
                controller.TableName = tableName;
                controller.PreselectItems(selectedRecordIds);
                ShowItemStatusReport(controller.DirectoryInfo, controller.SelectedCirculationItemsTable);
            }
        }

        /// <summary>
        /// Loads checkout rows of this directory for the given patrons, or for all patrons when
        /// patronNumbers is null. DateTime.MinValue and DateTime.MaxValue as bounds mean no date
        /// filter.
        /// </summary>
        public static CheckoutData GetCheckoutData(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, DateTime startDate, DateTime endDate)
        {
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;
            if (patronNumbers != null)
            {
                checkoutData.Where.Patron_nbr.Value = RedString.GetInClause(patronNumbers);
                checkoutData.Where.Patron_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
            }
            checkoutData.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

            // The date filter is added only when at least one bound differs from its MinValue or
            // MaxValue default.
            if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
            {
                // A day is added so that checkouts, reservations and returns made during the end
                // day still fall inside the range. For example, an end date at midnight becomes
                // midnight of the following day.
                endDate = endDate.AddDays(1);

                // The parenthesised group is joined to the patron and database tests with AND.
                // Inside it, each date test is set to Or, so a row matches when its checkout,
                // reserve or return date falls in the range.
                checkoutData.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                checkoutData.Query.OpenParenthesis();

                checkoutData.Where.CheckoutDate.BetweenBeginValue = startDate;
                checkoutData.Where.CheckoutDate.BetweenEndValue = endDate;
                checkoutData.Where.CheckoutDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                checkoutData.Where.CheckoutDate.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                checkoutData.Where.ReserveDate.BetweenBeginValue = startDate;
                checkoutData.Where.ReserveDate.BetweenEndValue = endDate;
                checkoutData.Where.ReserveDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                checkoutData.Where.ReserveDate.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                checkoutData.Where.ReturnDate.BetweenBeginValue = startDate;
                checkoutData.Where.ReturnDate.BetweenEndValue = endDate;
                checkoutData.Where.ReturnDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                checkoutData.Where.ReturnDate.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;

                checkoutData.Query.CloseParenthesis();
            }
            // Sorting by patron, then batch, checkout date and return date keeps each patron's
            // batches together and in time order.
            checkoutData.Query.AddOrderBy(CheckoutData.ColumnNames.Patron_nbr, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(CheckoutData.ColumnNames.CheckoutBatchNumber, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_ReturnDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            checkoutData.Query.Load();
            return checkoutData;

        }

        /// <summary>
        /// Loads this directory's open checkout rows for the given patrons, or for all patrons when
        /// patronNumbers is null. When onlyOverdue is set, only checked-out rows past due are
        /// loaded.
        /// </summary>
        public static CheckoutData GetCheckoutStatusData(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, bool onlyOverdue)
        {
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;
            if (patronNumbers != null)
            {
                checkoutData.Where.Patron_nbr.Value = RedString.GetInClause(patronNumbers);
                checkoutData.Where.Patron_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
            }
            checkoutData.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

            if (onlyOverdue)
            {
                // The In operand takes a ready-made list, so the status literal is quoted by hand.
                checkoutData.Where.Status.Value = "'" + Literals.StatusCheckedOut + "'";
                checkoutData.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;

                // LessThan today means an item due today is not yet overdue.
                checkoutData.Where.DueDate.Value = DateTime.Today;
                checkoutData.Where.DueDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
            }
            else
            {
                // Reserved, CheckedOut and Available are the three statuses treated as open;
                // returned rows are left out.
                checkoutData.Where.Status.Value = "'" + Literals.StatusReserved + "'" + ","
                    + "'" + Literals.StatusCheckedOut + "'" + ","
                    + "'" + Literals.StatusAvailable + "'";
                checkoutData.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
            }

            checkoutData.Query.AddOrderBy(CheckoutData.ColumnNames.Patron_nbr, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(CheckoutData.ColumnNames.CheckoutBatchNumber, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_ReturnDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            checkoutData.Query.Load();
            return checkoutData;

        }
        #endregion

        // For loading item info from the grid.
        public static ICirculatable GetCirculatableItems(DataDirectoryInfo dataDirectoryInfo, string tableName, int[] recordIds)
        {
            // Null or empty id arrays, and table names whose entity does not implement
            // ICirculatable, all give null rather than an empty result.
            if (recordIds == null) return null;
            if (recordIds.Length == 0) return null;

            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            if (! (entitiesInfo is ICirculatable)) return null;

            // The where parameter is set to an IN list of the record ids on the entity used for
            // loading, before the columns are added and the load runs.
            MyGeneration.dOOdads.WhereParameter idParameter = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
            idParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
            idParameter.Value = RedString.GetInClause(recordIds);
            
            return FinishGettingCirculatableItems((ICirculatable)entitiesInfo);
        }


        /// <summary>
        /// Restricts the load to the key, readable key, title and any author, barcode and
        /// circulation status columns, then runs the query. It returns the same object, now holding
        /// the loaded rows.
        /// </summary>
        private static ICirculatable FinishGettingCirculatableItems(ICirculatable circulatableItems)
        {
            // Get all the item info we need for the item status report.
            circulatableItems.EntityForLoading.Query.AddResultColumn(circulatableItems.PrimaryKeyColumn);

            foreach (string readablePrimaryKeyColumn in circulatableItems.ReadablePrimaryKeyColumnArray)
            {
                circulatableItems.EntityForLoading.Query.AddResultColumn(readablePrimaryKeyColumn);
            }
            // A separate loop adds the sort order, so rows are sorted by the readable key columns
            // in array order.
            foreach (string readablePrimaryKeyColumn in circulatableItems.ReadablePrimaryKeyColumnArray)
            {
                circulatableItems.EntityForLoading.Query.AddOrderBy(readablePrimaryKeyColumn, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            }
            circulatableItems.EntityForLoading.Query.AddResultColumn(circulatableItems.TitleColumn);
            if (circulatableItems.HasAuthorColumn) circulatableItems.EntityForLoading.Query.AddResultColumn(circulatableItems.AuthorColumn);
            if (circulatableItems.HasBarCodeColumn) circulatableItems.EntityForLoading.Query.AddResultColumn(circulatableItems.BarCodeColumn);
            if (circulatableItems.HasCircStatusColumn) circulatableItems.EntityForLoading.Query.AddResultColumn(circulatableItems.CircStatusColumn);

            // Load runs after all result columns and sort orders are added, since they only take
            // effect on this query.
            circulatableItems.EntityForLoading.Query.Load();
            return circulatableItems;
        }

    }
}
