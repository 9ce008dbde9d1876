/*
 * Part of CirculationController covering three areas: overdue-memo data and its summary, the
 * General Activity Report, and checking, previewing and applying circulation actions to checkout
 * records. ShowGeneralActivityReport pulls records through GetAllCheckoutData, matches them to
 * patrons and tallies counts per patron type into the table built by
 * GetGeneralActivityReportDataSet. PerformActions walks ActionRecordsTable and narrows the shared
 * checkoutData view to each item's records before calling that action's handler. The handlers
 * share one CheckoutBatchesData whose batch row GetBatchNumber creates on first use. Cleared
 * reservations feed NewlyAvailableItemsTable, which AddReservationsMadeAvailable resolves to the
 * next waiting patron before a single Save and the results dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Reports;
using DevExpress.XtraReports.UI;
using System.Text;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class CirculationController
    {

        #region Public and Protected Methods

        #region Overdue Items

        /// <summary>
        /// Builds the empty two-table shape for overdue memos: one row per patron, with that
        /// patron's overdue items as child rows joined on the patron number through relation
        /// "patronsitems". Columns added without a type hold strings.
        /// </summary>
        private static DataSet GetMemoOfOverdueItemsDataSet()
        {
            DataSet ds = new DataSet();

            // Create DataTables
            DataTable dtPatron = new DataTable("patrons");
            dtPatron.Columns.Add(Column_PatronNumber);
            dtPatron.Columns.Add(Column_PatronInfo);
            dtPatron.Columns.Add(Column_PatronMessage);

            DataTable dtItems = new DataTable("items");
            dtItems.Columns.Add(Column_PatronNumber);
            dtItems.Columns.Add(Column_ItemNumber);
            dtItems.Columns.Add(Column_ItemTitle);
            dtItems.Columns.Add(Column_CheckoutDate, typeof(DateTime));
            dtItems.Columns.Add(Column_DueDate, typeof(DateTime));

            // Add DataTables to DataSet
            ds.Tables.Add(dtPatron);
            ds.Tables.Add(dtItems);

            // Create DataRelation
            DataColumn parentColumn = ds.Tables["patrons"].Columns[Column_PatronNumber];
            DataColumn childColumn = ds.Tables["items"].Columns[Column_PatronNumber];
            string relationName = "patronsitems";
            // The false argument makes the relation create no constraints. The patrons table gets
            // no unique key on patron number, and items rows can be added without a matching
            // parent row.
            DataRelation relation = new DataRelation(relationName, parentColumn, childColumn, false);

            // Add Relations to DataSet
            ds.Relations.Add(relation);

            return ds;
        }

        /// <summary>
        /// Reports the counts from an overdue-item run in one message box. Each line appears only
        /// when its count is above zero, with singular or plural wording chosen per count: emails 1
        /// and itemsEmailed 3 gives "[1] email was sent regarding [3] items now overdue."
        /// </summary>
        private void ShowOverdueItemsResults(int emails, int itemsEmailed, int memos, int itemsInMemos, int ignores)
        {
            System.Text.StringBuilder msg = new System.Text.StringBuilder();

            if (emails > 0)
            {
                string items = (itemsEmailed == 1 ? " item" : " items");
                string typeOfActions = emails == 1 ? " email was" : " emails were";

                msg.AppendLine("[" + emails.ToString() + "]" + typeOfActions + " sent regarding [" + itemsEmailed.ToString() + "]" + items + " now overdue.");
            }

            if (memos > 0)
            {
                string items = (itemsInMemos == 1 ? " item" : " items");
                string typeOfActions = memos == 1 ? " memo will" : " memos will";

                msg.AppendLine("[" + memos.ToString() + "]" + typeOfActions + " now be previewed for printing regarding [" + itemsInMemos.ToString() + "]" + items + " now overdue.");
            }

            if (ignores > 0)
            {
                string items = (ignores == 1 ? " item" : " items");
                msg.AppendLine("No action was taken for [" + ignores.ToString() + "] ignored [" + items + "].");
            }

            // When emails, memos and ignores are all zero the builder is still empty, so a
            // fallback sentence is shown instead of an empty box.
            if (msg.Length == 0)
            {
                msg.Append("No actions were taken.");
            }

            QuickForms.NormalMessage(msg.ToString());
        }

        #endregion


        #region General Activity Report

        /// <summary>
        /// Loads the checkout records for one data directory, optionally limited to a date range.
        /// DateTime.MinValue and DateTime.MaxValue act as "no limit" markers, and the range filter
        /// is added only when at least one side differs from them. The result comes back loaded and
        /// sorted, ready to walk with Rewind and MoveNext.
        /// </summary>
        public static CheckoutData GetAllCheckoutData(DataDirectoryInfo dataDirectoryInfo, DateTime startDate, DateTime endDate)
        {
            CheckoutData checkoutData = new CheckoutData();

            // Look only at the checkout table
            checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

            // Restrict to the directory we are interested in
            checkoutData.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

            // Restrict by date if supplied
            if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
            {
                // endDate is passed by value, so this shift stays local to the query and the
                // caller's end date is untouched. With a range of 1 March to 31 March the upper
                // bound becomes 1 April, so records stamped at any time on 31 March are still
                // caught.
                endDate = endDate.AddDays(1); // upper limit is exclusive

                // The four date tests sit inside parentheses and are joined to each other with Or,
                // and the group is joined to the directory condition with And. A record matches
                // when any one of its checkout, reserve, return or due dates falls in the range.
                checkoutData.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                checkoutData.Query.OpenParenthesis();
                    checkoutData.Where.CheckoutDate.BetweenBeginValue = startDate;
                    checkoutData.Where.CheckoutDate.BetweenEndValue = endDate;
                    checkoutData.Where.CheckoutDate.Operator = WhereParameter.Operand.Between;
                    checkoutData.Where.CheckoutDate.Conjuction = WhereParameter.Conj.Or;
                    checkoutData.Where.ReserveDate.BetweenBeginValue = startDate;
                    checkoutData.Where.ReserveDate.BetweenEndValue = endDate;
                    checkoutData.Where.ReserveDate.Operator = WhereParameter.Operand.Between;
                    checkoutData.Where.ReserveDate.Conjuction = WhereParameter.Conj.Or;
                    checkoutData.Where.ReturnDate.BetweenBeginValue = startDate;
                    checkoutData.Where.ReturnDate.BetweenEndValue = endDate;
                    checkoutData.Where.ReturnDate.Operator = WhereParameter.Operand.Between;
                    checkoutData.Where.ReturnDate.Conjuction = WhereParameter.Conj.Or;
                    checkoutData.Where.DueDate.BetweenBeginValue = startDate;
                    checkoutData.Where.DueDate.BetweenEndValue = endDate;
                    checkoutData.Where.DueDate.Operator = WhereParameter.Operand.Between;
                    checkoutData.Where.DueDate.Conjuction = WhereParameter.Conj.Or;
                checkoutData.Query.CloseParenthesis();
            }

            // Sort in case we need in later on
            checkoutData.Query.AddOrderBy("Patron_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            // Patron number is the first sort key, so each patron's records come out together;
            // within a patron the order is batch, then checkout date, then return date.
            checkoutData.Query.AddOrderBy("CheckoutBatchNumber", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            checkoutData.Query.AddOrderBy(Column_ReturnDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            checkoutData.Query.Load();

            return checkoutData;
        }

        /// <summary>
        /// Creates the single PatronCounts table the activity report binds to: a patron type key
        /// plus four integer counters, one row per distinct patron type.
        /// </summary>
        private static DataSet GetGeneralActivityReportDataSet()
        {
            DataSet ds = new DataSet();

            // Create DataTable
            DataTable dtPatronCounts = new DataTable("PatronCounts");
            dtPatronCounts.Columns.Add(Column_PatronType, typeof(string));
            dtPatronCounts.Columns.Add(Column_Checkouts, typeof(int));
            dtPatronCounts.Columns.Add(Column_Reservations, typeof(int));
            dtPatronCounts.Columns.Add(Column_Overdues, typeof(int));
            dtPatronCounts.Columns.Add(Column_Returns, typeof(int));

            // Add DataTables to DataSet
            ds.Tables.Add(dtPatronCounts);

            return ds;
        }

        /// <summary>
        /// Builds and previews the General Activity Report for the current directory. Each checkout
        /// record scores 0 or 1 in four categories, and the scores are added both to grand totals
        /// and to a per-patron-type row. One record can score in several categories at once.
        /// </summary>
        public void ShowGeneralActivityReport(DateTime startDate, DateTime endDate)
        {
    		// Go get the checkout data for that date range
            CheckoutData checkoutData = null;

            // Patron for each patron number found in checkout data
            Patron patron = new Patron();
            patron.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
            // Sorting by patron_lst only decides which row comes first when the patron filter
            // below matches more than one patron.
            patron.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);

            checkoutData = GetAllCheckoutData(dataDirectoryInfo, startDate, endDate);

            string[] patronNumbers = GetPatronNumbersFromCheckoutData(checkoutData);
            // Only patrons named in the loaded checkout records are fetched, so the per-record
            // lookup below searches a small set.
            patron.LoadByPatronNumbers(patronNumbers);

            // lastDate is the exclusive upper bound for the tallies, the day after endDate, so 31
            // March becomes 1 April. MaxValue is kept as is because adding a day to it would
            // overflow.
            DateTime lastDate = endDate;
            if (endDate != DateTime.MaxValue)
            {
                lastDate = endDate.AddDays(1);
            }

            DataSet ds = GetGeneralActivityReportDataSet();

            int checkouts = 0;
            int reservations = 0;
            int overdues = 0;
            int returns = 0;
            int checkoutsDb;
            int reservationsDb;
            int overduesDb;
            int returnsDb;
            string patronType;

            // Count every row based on dates relevant
            checkoutData.Rewind();
            if (checkoutData.RowCount > 0)
            {
                do
                {
                    // Each flag is 1 only when its date is present and lies in [startDate,
                    // lastDate).
                    checkoutsDb = (checkoutData.IsColumnNull(Column_CheckoutDate) == false &&
                                  checkoutData.CheckoutDate >= startDate &&
                                  checkoutData.CheckoutDate < lastDate) ? 1 : 0;
                    reservationsDb = (checkoutData.IsColumnNull(Column_ReserveDate) == false &&
                                  checkoutData.ReserveDate >= startDate &&
                                  checkoutData.ReserveDate < lastDate) ? 1 : 0;
                    // A record counts as overdue when its due date is in range and the item was
                    // either never returned or came back after the due date. Due 5 March and
                    // returned 7 March, with all of March as the range, gives overdues 1 and
                    // returns 1 for this record.
                    overduesDb = (checkoutData.IsColumnNull(Column_DueDate) == false &&
                                  checkoutData.DueDate >= startDate &&
                                  checkoutData.DueDate < lastDate &&
                                  (checkoutData.IsColumnNull(Column_ReturnDate) == true ||
                                  checkoutData.DueDate < checkoutData.ReturnDate)) ? 1 : 0;
                    returnsDb = (checkoutData.IsColumnNull(Column_ReturnDate) == false &&
                                  checkoutData.ReturnDate >= startDate &&
                                  checkoutData.ReturnDate < lastDate) ? 1 : 0;

                    // Find the patron in patrons get patron_typ
                    patron.DefaultView.RowFilter = "patron_nbr = '" + checkoutData.s_Patron_nbr.ToString().Replace("'", "''") + "'";

                    // Single quotes in the patron number are doubled in the filter above so the
                    // expression stays well formed. Records with no matching patron row are left
                    // out of both the grand totals and the per-type counts.
                    if (patron.DefaultView.Count > 0)
                    {
                        checkouts += checkoutsDb;
                        reservations += reservationsDb;
                        overdues += overduesDb;
                        returns += returnsDb;

                        patronType = patron.DefaultView[0]["patron_typ"].ToString().Trim();

                        // Blank patron types are grouped under one "(blank)" label so they still
                        // get a row in the report.
                        if (RedString.Empty(patronType))
                        {
                            patronType = "(blank)";
                        }

                        // The table's own view serves as a lookup: the filter finds the existing
                        // row for this type, if there is one, and the counters are updated through
                        // that view row.
                        ds.Tables["PatronCounts"].DefaultView.RowFilter = Column_PatronType + " = '" + patronType + "'";

                        if (ds.Tables["PatronCounts"].DefaultView.Count > 0)
                        {
                            ds.Tables["PatronCounts"].DefaultView[0][Column_Checkouts] = (int)ds.Tables["PatronCounts"].DefaultView[0][Column_Checkouts] + checkoutsDb;
                            ds.Tables["PatronCounts"].DefaultView[0][Column_Reservations] = (int)ds.Tables["PatronCounts"].DefaultView[0][Column_Reservations] + reservationsDb;
                            ds.Tables["PatronCounts"].DefaultView[0][Column_Overdues] = (int)ds.Tables["PatronCounts"].DefaultView[0][Column_Overdues] + overduesDb;
                            ds.Tables["PatronCounts"].DefaultView[0][Column_Returns] = (int)ds.Tables["PatronCounts"].DefaultView[0][Column_Returns] + returnsDb;
                        }
                        else
                        {
                            // The first record for a new patron type starts its row with this
                            // record's 0/1 flags, in the table's column order.
                            ds.Tables["PatronCounts"].Rows.Add(new object[] { patronType, checkoutsDb, reservationsDb, overduesDb, returnsDb });
                        }
                    }
                } while (checkoutData.MoveNext());
            }

            // Clearing the lookup filter lets the report see every type row, sorted by type name.
            ds.Tables["PatronCounts"].DefaultView.RowFilter = "";
            ds.Tables["PatronCounts"].DefaultView.Sort = Column_PatronType;

            CirculationGeneralActivityReport rep = new CirculationGeneralActivityReport();

            string directoryCaption = dataDirectoryInfo.Caption;

            // The caption shows the range the user asked for, using the original endDate rather
            // than lastDate.
            if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
            {
                directoryCaption += " (" + startDate.ToShortDateString() + "-" + endDate.ToShortDateString() + ")";
            }

            // Totals and per-type rows are both updated only for records matched to a patron, so
            // these grand totals equal the sums of the type rows.
            rep.SetData(ds, "PatronCounts", "General Activity Report", directoryCaption, checkouts, reservations, overdues, returns);

            rep.ShowPreviewDialog();
        }

        #endregion


        #region Perform Actions

        /// <summary>
        /// Checks that an action can be attempted and, if so, opens the preview dialog. Returns
        /// true only when that dialog closes with OK; each failed check shows a message and returns
        /// false without opening it.
        /// </summary>
        public bool PreviewActions(Functions function)
        {
            // The label is used only in the messages below; functions not listed in the switch
            // keep the generic word.
            string what = "action";

            switch (function)
            {
                case Functions.Checkout:
                    what = "checkout";
                    break;

                case Functions.Reserve:
                    what = "reservation";
                    break;

                case Functions.ClearReservation:
                    what = "clear reservation";
                    break;

                case Functions.Renew:
                    what = "renewal";
                    break;

                case Functions.Return:
                    what = "return";
                    break;
            }

            // Returns are the only function allowed without a selected patron.
            if (function != Functions.Return && RedString.Empty(PatronNumber) == true)
            {
                QuickForms.NormalMessage("You must select a patron to perform a [" + what + "].");
                return false;
            }

            if (SelectedCirculationItemsTable.Rows.Count == 0)
            {
                QuickForms.NormalMessage("No items have been selected.  Only items in the 'Selected Items Pane' are included in a [" + what + "].");
                return false;
            }

            // Both expiry checks apply only to checkouts and renewals. The card check runs first,
            // so a patron who fails both sees only the card message.
            if (function == Functions.Checkout || function == Functions.Renew)
            {
                if (PatronCardRegistrationExpired == true)
                {
                    QuickForms.NormalMessage("This patron's card has expired.");
                    return false;
                }
            }

            if (function == Functions.Checkout || function == Functions.Renew)
            {
                if (PatronCheckoutRegistrationExpired == true)
                {
                    QuickForms.NormalMessage("This patron is not registered for the day.");
                    return false;
                }
            }

            FormCirculationActionPreview form = new FormCirculationActionPreview(this, function);

            return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Applies every row of ActionRecordsTable to the in-memory checkoutData, then saves it
        /// once and reports the counts. Each handler relies on checkoutData's view having been
        /// narrowed to one item's records just before the call. Always returns true.
        /// </summary>
        public bool PerformActions()
        {
            // The patron cache used by AddReservationsMadeAvailable is reset for each run, so
            // patron details are read fresh.
            this.patronsWithNewlyAvailableItems = new Hashtable();

            int checkouts = 0;
            int renewals = 0;
            int returns = 0;
            int reservations = 0;
            int ignores = 0;
            int reservationsMadeAvailable = 0;
            int reservationsCleared = 0;
            int returnsForCheckouts = 0;

            // One database server time is used for every record written in this run, so all
            // entries from a run carry the same timestamp.
            DateTime now = UserLog.GetDatabaseServerCurrentTime();

            // Starts with no rows. GetBatchNumber adds and saves a batch row the first time a
            // handler needs one, and ShowResults reads its id for the message.
            CheckoutBatchesData checkoutBatchesData = new CheckoutBatchesData();
            checkoutBatchesData.ConnectionString = DirectoryInfo.ConnectionStrings["CheckoutBatches"];

            foreach (DataRow row in ActionRecordsTable.Rows)
            {
                int itemMultrelId = (int)row[Column_ItemMultrelId];

                // A reservation for any holding is stored with holding id 0, which
                // AddReservationsMadeAvailable accepts as matching any holding of the item.
                if ((string)row[Column_Action] == CirculationController.Action_ReserveAnyHolding)
                {
                    itemMultrelId = 0;
                }

                // Matches records with the same table, item record and holding. Table 'books',
                // record 12 and holding 0 give: TableName = 'books' and RelatedRecord_id = 12 and
                // RelatedMultrel_id = 0.
                string filter = "TableName = '" + (string)row[Column_TableName] + "' and RelatedRecord_id = " + row[Column_ItemRecordId].ToString() + " and RelatedMultrel_id = " + itemMultrelId.ToString();

                switch ((string)row[Column_Action])
                {
                    case CirculationController.Action_Reserve:
                    case CirculationController.Action_ReserveAnyHolding:
                    case CirculationController.Action_ReserveSpecificHolding:
                        checkoutData.DefaultView.RowFilter = filter;
                        PerformReservationOfItem(checkoutData, checkoutBatchesData, row, now, ref reservations, itemMultrelId);
                        break;

                    case CirculationController.Action_ClearReservation:
                        checkoutData.DefaultView.RowFilter = filter;
                        PerformClearReservationOfItem(checkoutData, checkoutBatchesData, row, now, ref reservationsCleared, ref reservationsMadeAvailable);
                        break;

                    case CirculationController.Action_Checkout:
                    case CirculationController.Action_CheckoutEvenThoughReserved:
                    case CirculationController.Action_CheckoutEvenThoughCheckedOut:
                        checkoutData.DefaultView.RowFilter = filter;
                        PerformCheckoutOfItem(checkoutData, checkoutBatchesData, row, now, ref returnsForCheckouts, ref checkouts);
                        break;

                    case CirculationController.Action_Renew:
                        checkoutData.DefaultView.RowFilter = filter;
                        PerformRenewalOfItem(checkoutData, checkoutBatchesData, row, now, ref renewals);
                        break;

                    case CirculationController.Action_Return:
                        checkoutData.DefaultView.RowFilter = filter;
                        PerformReturnOfItem(checkoutData, checkoutBatchesData, row, now, ref returns, ref reservationsMadeAvailable);
                        break;

                    // Any other action value leaves the data untouched and is only counted as
                    // ignored.
                    default:
                        ignores++;
                        break;
                }
            }

            // Runs after all actions so that reservations cleared in this run can pass their item
            // on to the next waiting patron before the single save.
            AddReservationsMadeAvailable(checkoutData, checkoutBatchesData, ref reservationsMadeAvailable);

            // Save the data
            checkoutData.Save();
            
            ShowResults(returnsForCheckouts, checkouts, renewals, returns, ignores, reservationsMadeAvailable, reservationsCleared, reservations, checkoutBatchesData);

            return true;
        }

        /// <summary>
        /// For each row in NewlyAvailableItemsTable, finds the first reserve record for that item
        /// whose status is "H" or "A" and whose holding is 0 or equals the row's holding. It marks
        /// that record "A" and rewrites the row for that record's patron, ready for the
        /// notification form. Rows for which no such record with a known patron is found are
        /// dropped from the table.
        /// </summary>
        private void AddReservationsMadeAvailable(CheckoutData checkoutData, CheckoutBatchesData checkoutBatchesData, ref int reservationsMadeAvailable)
        {
            ArrayList done = new ArrayList();
            bool foundRecordToUpdate;
            int itemMultrelId;
            string patronNumberLower;
            Patron patron;
            string defaultAction;
            CirculationAvailability availability;

            foreach (DataRow row in NewlyAvailableItemsTable.Rows)
            {
                foundRecordToUpdate = false;
                itemMultrelId = (int)row[CirculationController.Column_ItemMultrelId];

                // We need to find a HELD/PENDING RESERVE record in which:
                // 1. matches the row's item RelatedRecord_id
                // 2. optionally matches the row's item RelatedMultrel_id
                checkoutData.DefaultView.RowFilter = "TableName = '" + (string)row[CirculationController.Column_TableName] + "' and RelatedRecord_id = " + row[CirculationController.Column_ItemRecordId].ToString();
                // The filter set above leaves out the holding id, so reservations for any holding
                // (id 0) are seen alongside those for this exact holding.
                checkoutData.Rewind();
                if (checkoutData.RowCount > 0)
                {
                    // The walk stops at the first record whose patron was found, so each newly
                    // available row is given to one patron only.
                    do
                    {
                        switch (checkoutData.s_Status)
                        {
                            case "H":
                            case "A":
                                if (checkoutData.RelatedMultrel_id == 0 || checkoutData.RelatedMultrel_id == itemMultrelId)
                                {
                                    // Update record to mark it available
                                    checkoutData.Status = "A";
                                    // The status change and the count happen even if the patron
                                    // lookup below fails. In that case the walk goes on, and later
                                    // records may be marked and counted as well.
                                    reservationsMadeAvailable++;

                                    // Update row in our member variable NewlyAvailableItemsTable
                                    patronNumberLower = checkoutData.s_Patron_nbr.ToLower().Trim();
                                    // Patrons are cached by lower-cased, trimmed number, so
                                    // several items for one patron cost a single lookup.
                                    patron = this.patronsWithNewlyAvailableItems[patronNumberLower.ToLower()] as Patron;

                                    if (patron == null)
                                    {
                                        patron = GetPatronInfo(patronNumberLower);
                                        this.patronsWithNewlyAvailableItems[patronNumberLower.ToLower()] = patron;
                                    }

                                    if (patron != null && patron.RowCount > 0)
                                    {
                                        // A memo is the default. The system's configured action is
                                        // used only when email sending is supported and the patron
                                        // has a valid address.
                                        defaultAction = "Print Memo";

                                        if (SystemOptions.SMTPEmailSupported && patron.HasValidEmailAddress)
                                        {
                                            defaultAction = SystemOptions.Instance.DefaultItemAvailableAction;
                                        }

                                        availability = new CirculationAvailability(row[CirculationController.Column_SerializedAvailability].ToString());
                                        availability.PatronNumber = patronNumberLower;
                                        // The availability is rewritten for the receiving patron
                                        // with the flags set here, then its display and serialized
                                        // forms are stored back into the row.
                                        availability.AvailabilityFlags = CirculationAvailabilityFlagsEnum.PatronNotEligibleToCheckout | CirculationAvailabilityFlagsEnum.PatronInReserveQueue;

                                        // The row now carries the reservation's own holding id,
                                        // which may be 0 for an any-holding reservation.
                                        row[CirculationController.Column_ItemMultrelId] = checkoutData.RelatedMultrel_id; // Item's multrelId
                                        row[CirculationController.Column_Status] = availability.GetDisplayString();
                                        row[CirculationController.Column_SerializedAvailability] = availability.GetSimpleSerializedString();
                                        row[CirculationController.Column_Action] = defaultAction;
                                        row[CirculationController.Column_Purpose] = patron.s_Patron_c1;
                                        row[CirculationController.Column_PatronNumber] = patronNumberLower;
                                        row[CirculationController.Column_ReserveDate] = checkoutData.ReserveDate;

                                        foundRecordToUpdate = true;
                                    }
                                }

                                break;

                            default:
                                break;
                        }

                    } while (foundRecordToUpdate == false && checkoutData.MoveNext());
                }

                // If we couldn't find a record to update then
                // we can ignore it in NewlyAvailableItemsTable
                if (!foundRecordToUpdate)
                {
                    done.Add(row);
                }
            }

            // Rows are removed after the loop because removing rows from a collection while a
            // foreach enumerates it throws an InvalidOperationException.
            foreach (DataRow row in done)
            {
                NewlyAvailableItemsTable.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Shows one summary message for PerformActions, with each line present only for a count
        /// above zero. When reservations were made available, the newly-available-items form opens
        /// afterwards so the user can notify patrons.
        /// </summary>
        private void ShowResults(
            int returnsForCheckouts,
            int checkouts,
            int renewals,
            int returns,
            int ignores,
            int reservationsMadeAvailable,
            int reservationsCleared,
            int reservations,
            CheckoutBatchesData checkoutBatchesData)
        {
            StringBuilder message = new StringBuilder();
            string items;
            string wasWere;

            if (reservations > 0)
            {
                wasWere = (reservations == 1 ? " item was" : " items were");
                // The batch id is that of the one batch row shared by every record written in this
                // run.
                message.AppendLine("[" + reservations.ToString() + "]" + wasWere + " reserved under batch [" + checkoutBatchesData.s_Record_id + "].");
            }

            if (reservationsCleared > 0)
            {
                string reservationWasWere = (reservationsCleared == 1 ? " reservation was" : " reservations were");

                message.AppendLine("[" + reservationsCleared.ToString() + "]" + reservationWasWere + " cleared.");
            }

            if (checkouts > 0)
            {
                wasWere = (checkouts == 1 ? " item was" : " items were");
                // Append adds no line break here, so the returned-first note or the closing period
                // finishes the same line. checkouts 3 and returnsForCheckouts 1 give "[3] items
                // were checked out under batch [n] ([1] item was returned first)."
                message.Append("[" + checkouts.ToString() + "]" + wasWere + " checked out under batch [" + checkoutBatchesData.s_Record_id + "]");

                if (returnsForCheckouts > 0)
                {
                    wasWere = (returnsForCheckouts == 1 ? " item was" : " items were");
                    message.AppendLine(" ([" + returnsForCheckouts.ToString() + "]" + wasWere + " returned first).");
                }
                else
                {
                    message.AppendLine(".");
                }
            }

            if (renewals > 0)
            {
                wasWere = (renewals == 1 ? " item was" : " items were");
                message.AppendLine("[" + renewals.ToString() + "]" + wasWere + " renewed.");
            }

            if (returns > 0)
            {
                wasWere = (returns == 1 ? " item was" : " items were");
                message.AppendLine("[" + returns.ToString() + "]" + wasWere + " returned.");
            }

            if (ignores > 0)
            {
                items = (ignores == 1 ? " item" : " items");
                message.AppendLine("No action was taken for [" + ignores.ToString() + "] ignored " + items + ".");
            }

            if (reservationsMadeAvailable > 0)
            {
                items = (reservationsMadeAvailable == 1 ? " reserved item was" : " reserved items were");
                message.AppendLine("[" + reservationsMadeAvailable.ToString() + "]" + items + " made available.  You will now have the opportunity to email and/or print a memo to notify the patron(s) of the available item(s).");
            }

            if (message.Length == 0)
            {
                message.Append("No actions were taken.");
            }

            QuickForms.NormalMessage(message.ToString());

            if (reservationsMadeAvailable > 0)
            {
                FormCirculationNewlyAvailableItems show = new FormCirculationNewlyAvailableItems(this, false);

                show.ShowDialog();
            }
        }

        #endregion

        #endregion


        #region Private Methods

          /// <summary>
          /// Returns the id of this run's batch, creating it on first use. The first call adds a
          /// row dated now for the current patron and saves it before the id is read; later calls
          /// with the same object return that same id.
          /// </summary>
          private int GetBatchNumber(CheckoutBatchesData checkoutBatchesData, DateTime now)
          {
            if (checkoutBatchesData.RowCount == 0)
            {
                checkoutBatchesData.AddNew();
                checkoutBatchesData.CreationDate = now;
                checkoutBatchesData.Patron_nbr = this.PatronNumber;
                checkoutBatchesData.Save();
            }

            return checkoutBatchesData.Record_id;
        }

        /// <summary>
        /// Clears the current patron's reservation on the item. The first record in the narrowed
        /// view with status "H" or "A" that belongs to PatronNumber becomes "R" and takes its
        /// purpose from the action row. Only one record changes per call, and if none is found
        /// nothing changes.
        /// </summary>
        private void PerformClearReservationOfItem(
            CheckoutData checkoutData,
            CheckoutBatchesData checkoutBatchesData,
            DataRow row,
            DateTime now,
            ref int reservationsCleared,
            ref int reservationsMadeAvailable)
        {
            checkoutData.Rewind();

            if (checkoutData.RowCount > 0)
            {
                do
                {
                    switch (checkoutData.s_Status)
                    {
                        case "H":
                        case "A":
                            // This is an exact, case-sensitive string comparison against the
                            // current patron number.
                            if (checkoutData.s_Patron_nbr == PatronNumber)
                            {
                                checkoutData.Status = "R";
                                checkoutData.Purpose = row.IsNull(CirculationController.Column_Purpose) ? "" : (string)row[CirculationController.Column_Purpose];
                                reservationsCleared++;

                                // Check to see if removing this patron from the queue actually makes
                                // another item available to someone else in the queue.
                                CirculationAvailability availability = new CirculationAvailability(row[CirculationController.Column_SerializedAvailability].ToString());
                                // When the availability data says this patron stood high enough in
                                // the queue to check out, the item is queued in
                                // NewlyAvailableItemsTable so AddReservationsMadeAvailable can
                                // hand it to the next waiting patron. ItemArray copies values by
                                // position, so both tables must share the same column layout.
                                if (availability.IsPatronHighEnoughInQueueToCheckOut())
                                {
                                    this.NewlyAvailableItemsTable.Rows.Add(row.ItemArray);
                                }

                                return;
                            }

                            break;

                        default:
                            break;
                    }
                } while (checkoutData.MoveNext());
            }
        }
        
        /// <summary>
        /// Adds a reservation record for the current patron unless that patron already has the item
        /// out or reserved. The new record's status is "A" when the narrowed view holds no "O", "H"
        /// or "A" record for another patron, and "H" otherwise.
        /// </summary>
        private void PerformReservationOfItem(
            CheckoutData checkoutData,
            CheckoutBatchesData checkoutBatchesData,
            DataRow row,
            DateTime now,
            ref int reservations,
            int itemMultrelId)
        {
            bool noneToCheckOutPendingArrival = true;

            checkoutData.Rewind();

            if (checkoutData.RowCount > 0)
            {
                do
                {
                    switch (checkoutData.s_Status)
                    {
                        case "O":
                            if (checkoutData.s_Patron_nbr == PatronNumber)
                            {
                                // The patron already has the item out, so no reservation is added
                                // and the count is unchanged.
                                return;
                            }

                            break;

                        case "H":
                        case "A":
                            if (checkoutData.s_Patron_nbr == PatronNumber)
                            {
                                // The patron is already in the queue for this item, so no
                                // duplicate reservation is created.
                                return;
                            }

                            noneToCheckOutPendingArrival = false;
                            break;

                        default:
                            // In a do-while, continue jumps to the MoveNext condition. Records
                            // with any other status therefore skip the line after the switch and
                            // leave the flag unchanged.
                            continue;
                    }
                    // This line is reached for "O" records and for "H" or "A" records of other
                    // patrons. One "O" record for another patron gives the new record status "H";
                    // a view holding only "R" records gives "A".
                    noneToCheckOutPendingArrival = false;
                } while (checkoutData.MoveNext());
            }

            checkoutData.DefaultView.RowFilter = "";

            checkoutData.AddNew();

            // GetBatchNumber may add and save the batch row here, so the first reservation of a
            // run creates the batch.
            checkoutData.CheckoutBatchNumber = this.GetBatchNumber(checkoutBatchesData, now);
            checkoutData.RelatedRecord_id = (int)row[CirculationController.Column_ItemRecordId];
            checkoutData.RelatedMultrel_id = itemMultrelId;
            // Null barcode and purpose become empty strings. The directory and table name are cast
            // directly and must have values.
            checkoutData.Barcode = row.IsNull(CirculationController.Column_ItemBarcode) ? "" : (string)row[CirculationController.Column_ItemBarcode];
            checkoutData.Patron_nbr = this.PatronNumber;
            checkoutData.Status = noneToCheckOutPendingArrival ? "A" : "H";
            checkoutData.Purpose = row.IsNull(CirculationController.Column_Purpose) ? "" : (string)row[CirculationController.Column_Purpose];
            checkoutData.DatabaseName = (string)row[CirculationController.Column_Directory];
            checkoutData.TableName = (string)row[CirculationController.Column_TableName];
            // The record is only added in memory; PerformActions saves checkoutData once, after
            // every action has run.
            checkoutData.ReserveDate = now;

            reservations++;
        }

        #endregion

    }

}
