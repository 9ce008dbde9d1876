namespace Alvavik.BusinessHybrid
{
	using System;	
	using System.Data.SqlClient;
	using Alvavik.SystemFramework;
	
	
	/// <summary>
	/// Represents a collection of <see cref="CheckoutData" /> objects.
	/// </summary>
	public class CheckoutData : _Checkout
	{
		/// <summary>
		/// Checked Out status.
		/// </summary>
		/// <remarks>
		/// "O" = Checked Out.
		/// </remarks>
		public const string Status_CheckedOut = "O";
		/// <summary>
		/// Reserved status.
		/// </summary>
		/// <remarks>
		/// "H" = Reserved.
		/// </remarks>
		public const string Status_Reserved = "H";
		/// <summary>
		/// Returned status.
		/// </summary>
		/// <remarks>
		/// "R" = Returned.
		/// </remarks>
		public const string Status_Returned = "R";
		/// <summary>
		/// Reserved-Available status.
		/// </summary>
		/// <remarks>
		/// "A" = Reserved-Available.
		/// </remarks>
		public const string Status_ReservedAvailable = "A";
		/// <summary>
		/// "Available (Non-Circulating)"
		/// </summary>
		public const string DisplayStatus_NonCirculatingAvailable = "Available (Non-Circulating)";
		/// <summary>
		/// "Available"
		/// </summary>
		public const string DisplayStatus_Available = "Available";
		/// <summary>
		/// "Checked Out"
		/// </summary>
		public const string DisplayStatus_CheckedOut = "Checked Out";
		/// <summary>
		/// "Overdue"
		/// </summary>
		public const string DisplayStatus_Overdue = "Overdue";
		/// <summary>
		/// The constant to use for the RelatedMultrel_id for rows in the Checkout associated with an item rather than with a holding.
		/// </summary>
		public const int MultrelId_ItemRecord = 0;
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CheckoutData() {
		}
		
		
		/// <summary>
		/// Loads the data where <paramref name="relatedRecord_id" /> is equal to RelatedRecord_id.
		/// </summary>
		/// <param name="tableName">
		/// The table name.
		/// </param>
		/// <param name="relatedRecord_id">
		/// The related record_id.
		/// </param>
		/// <returns>
		/// <see langword="true" /> if the data is successfully loaded; otherwise, <see langword="false" />.
		/// </returns>
		public bool LoadByRelatedRecordId(DataDirectoryInfo dataDirectoryInfo, string tableName, object relatedRecord_id)
		{
			this.Where.DatabaseName.Value = dataDirectoryInfo.Name;
			this.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.RelatedRecord_id.Value = relatedRecord_id;
			this.Where.RelatedRecord_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			
			// Newest checkout first, then the oldest reservation, so a reader walking the rows
			// meets the current borrower before the reservation queue in the order it was placed.
			this.Query.AddOrderBy(CheckoutData.ColumnNames.CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
			this.Query.AddOrderBy(CheckoutData.ColumnNames.ReserveDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			return this.Query.Load();
		}
		
		/// <summary>
		/// Loads the data where <paramref name="relatedMultrel_id" /> is equal to RelatedMultrel_id.
		/// </summary>
		/// <param name="tableName">
		/// The table name.
		/// </param>
		/// <param name="relatedMultrel_id">
		/// The related multrel_id.
		/// </param>
		/// <returns>
		/// <see langword="true" /> if the data is successfully loaded; otherwise, <see langword="false" />.
		/// </returns>
		public bool LoadByRelatedMultrelId(DataDirectoryInfo dataDirectoryInfo, string tableName, object relatedMultrel_id)
		{
			this.Where.DatabaseName.Value = dataDirectoryInfo.Name;
			this.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.RelatedMultrel_id.Value = relatedMultrel_id;
			this.Where.RelatedMultrel_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			
			this.Query.AddOrderBy(CheckoutData.ColumnNames.CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
			this.Query.AddOrderBy(CheckoutData.ColumnNames.ReserveDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			return this.Query.Load();
		}
		
		/// <summary>
		/// Loads the data where Status is equal to Checked Out or Reserved and <paramref name="relatedRecord_id" /> is equal to RelatedRecord_id.
		/// </summary>
		/// <param name="tableName">
		/// The table name.
		/// </param>
		/// <param name="relatedRecord_id">
		/// The related record_id.
		/// </param>
		/// <returns>
		/// <see langword="true" /> if the data is successfully loaded; otherwise, <see langword="false" />.
		/// </returns>
		public bool LoadCheckedoutOrReserved(DataDirectoryInfo dataDirectoryInfo, string tableName, object relatedRecord_id)
		{
			this.Where.DatabaseName.Value = dataDirectoryInfo.Name;
			this.Where.DatabaseName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.RelatedRecord_id.Value = relatedRecord_id;
			this.Where.RelatedRecord_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			// The In operand takes this pre-quoted list as its value, so it covers
			// Reserved-Available, Reserved and Checked Out while leaving Returned rows out.
			this.Where.Status.Value = "'A','H','O'";
			this.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
			
			this.Query.AddOrderBy(CheckoutData.ColumnNames.CheckoutDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
			this.Query.AddOrderBy(CheckoutData.ColumnNames.ReserveDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			return this.Query.Load();
		}
		
		
		/// <summary>
		/// Returns the Checked Out, Reserved, and Overdue counts for the given patron.
		/// </summary>
		/// <param name="patron_nbr">
		/// The patron number.
		/// </param>
		/// <param name="checkedOutCount">
		/// The number of items the patron has checked out.
		/// </param>
		/// <param name="reservedCount">
		/// The number of items the patron has in a reservation queue.
		/// </param>
		/// <param name="overdueCount">
		/// The number of items the patron has that are overdue.
		/// </param>
		public void GetPatronCounts(string patron_nbr, out int checkedOutCount, out int reservedCount, out int overdueCount)
		{
			this.Query.AddResultColumn(CheckoutData.ColumnNames.Status);
			this.Query.AddResultColumn(CheckoutData.ColumnNames.DueDate);
			
			// Status DESC puts "O" ahead of "H" and "A", so every checked-out row is read before
			// any reservation row; the count below depends on this order.
			this.Query.AddOrderBy(CheckoutData.ColumnNames.Status, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
			this.Query.AddOrderBy(CheckoutData.ColumnNames.DueDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			
			this.Where.Patron_nbr.Value = patron_nbr;
			this.Where.Patron_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.Status.Value = "'A','H','O'";
			this.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
			this.Query.Load();
			
			checkedOutCount = 0;
			reservedCount = 0;
			overdueCount = 0;

			// Get the count of Checked Out, Reserved, and Overdue items.
			// Since the results are sorted by status DESC, the checked out items will come first.
			if (this.RowCount > 0)
			{
				do
				{
					if (this.s_Status == "O")
					{
						// A checked-out row with no due date is counted as overdue, just as one
						// whose due date is before today is.
						if (this.IsColumnNull(CheckoutData.ColumnNames.DueDate) || this.DueDate < DateTime.Today)
						{
							++overdueCount;
						}
						else
						{
							++checkedOutCount;
						}
					}
					else
					{
						// The first non-"O" row ends the walk: every row left is a reservation.
						// For example, with 5 rows of which 2 are on time and 1 is overdue,
						// reservedCount is 5 - 2 - 1 = 2.
						reservedCount = this.RowCount - checkedOutCount - overdueCount;
						break;
					}
				} while (this.MoveNext());
			}
		}

		/// <summary>
		/// Determines the circulatable holdings out of the given supplemental data.
		/// </summary>
		/// <param name="holdingsData">
		/// The holdings data.
		/// </param>
		/// <returns>
		/// The total circulatable holdings out of the set passed in, or 1 if the <paramref name="holdingsData" /> is null or empty.
		/// </returns>
		public static int GetNumberOfCirculatableHoldings(SupplementalDataBase holdingsData)
		{
			if ((holdingsData == null) || (holdingsData.RowCount == 0))
			{
				// This is an item without holdings, so the circulation of this item effectively is the same as if it had 1 holdings record.
				return 1;
			}
			
			int availableHoldings = 0;
			do
			{
				// The type of holding and the old contents of the CatFld4 are ignored for the creation of this temporary availability value.
				CirculationAvailability availability = new CirculationAvailability(string.Empty, false, CirculationHoldingTypes.Undefined, holdingsData.s_Cat_fld3, CirculationAvailabilityFlagsEnum.None, 0, 0, 0, 0);
				if (availability.CanBeSelected)
				{
					++availableHoldings;
				}
			} while (holdingsData.MoveNext());
			
			// Rewind so that callers can walk holdingsData again from the first row after this
			// count.
			holdingsData.Rewind();
			
			return availableHoldings;
		}
		
		/// <summary>
		/// Updates the availability found in <paramref name="holdingsData" /> and returns the number of total available holdings.
		/// </summary>
		/// <param name="dataDirectoryInfo">
		/// The data directory info.
		/// </param>
		/// <param name="tableName">
		/// The table name of the item record represented by <paramref name="holdingsData" />.
		/// </param>
		/// <param name="holdingsData">
		/// The holdings data.
		/// </param>
		/// <returns>
		/// The number of total available holdings.
		/// </returns>
		public static int UpdateHoldingsAvailability(DataDirectoryInfo dataDirectoryInfo, string tableName, SupplementalDataBase holdingsData)
		{
			if ((holdingsData == null) || (holdingsData.RowCount == 0))
			{
				// This is an item without holdings, so the properties of the item cannot be updated.
				return 0;
			}

			// CatFld4 takes the availability text for each holding and is filled in by the loop at
			// the end of this method.
			holdingsData.AddColumn("CatFld4", typeof(string));

			int holdingsCount = GetNumberOfCirculatableHoldings(holdingsData);

			int recordId = holdingsData.Record_id;
			
			#region Determine General Reservations and Available Holdings
			int holdingId = 0;
			string holdingsStatus = "Circulating";
			
			CheckoutData reservationData = new CheckoutData();
			reservationData.ConnectionString = holdingsData.ConnectionString;
			reservationData.LoadCheckedoutOrReserved(dataDirectoryInfo, tableName, recordId);
			string location;
			// An empty patron number is passed, so every reservation counts as unavailable here,
			// as well as every checkout.
			int unavailableCount = GetUnavailableCount(reservationData, tableName, recordId, holdingsCount, string.Empty, out location);

			// For example, 3 circulatable holdings with 1 checked out and 1 reserved leave 3 - 2 =
			// 1 available.
			int totalAvailableHoldings = holdingsCount - unavailableCount;
			#endregion

			
			int generalReservationsCount = 0;

			CirculationAvailability itemAvailability = new CirculationAvailability(string.Empty, false, CirculationHoldingTypes.Undefined, holdingsStatus, CirculationAvailabilityFlagsEnum.None, 0, 0, generalReservationsCount, totalAvailableHoldings);
			// The item-level status is only worked out when there is more than one holding; the
			// single-holding case is covered in full by the per-holding loop. The checks for null
			// or empty data can never be true at this point, because of the early return above.
			if ((holdingsData == null) || (holdingsData.RowCount == 0) || (holdingsData.RowCount > 1))
			{
				if ((holdingsData != null) && (holdingsData.RowCount > 1))
				{
					itemAvailability.CirculationHoldingType = CirculationHoldingTypes.ItemWithMultipleHoldings;
				}
				else
				{
					itemAvailability.CirculationHoldingType = CirculationHoldingTypes.ItemWithNoHoldings;
				}

				// There were either no holdings or multiple holdings for the given item, so fill in the status for the item.
				GetStatusAndCounts(reservationData, string.Empty, holdingsData, tableName, recordId, holdingId, holdingsStatus, 0, 0, itemAvailability, out generalReservationsCount);
			}

			// Walk the holdings information and update the status of each holding.


			if ((holdingsData != null) && (holdingsData.RowCount > 0))
			{
				do
				{
					holdingId = holdingsData.Id;

					holdingsStatus = holdingsData.s_Cat_fld3;

					itemAvailability = new CirculationAvailability(string.Empty, false, (holdingsData.RowCount == 1) ? CirculationHoldingTypes.SingleHoldingInformation : CirculationHoldingTypes.MultipleHoldingInformation, holdingsStatus, CirculationAvailabilityFlagsEnum.None, 0, 0, generalReservationsCount, totalAvailableHoldings);

					int tempReservationsCount;
					// The per-holding reservation count is discarded; only the flags and queue
					// figures written into itemAvailability are kept, through CatFld4.
					GetStatusAndCounts(reservationData, string.Empty, holdingsData, tableName, recordId, holdingId, holdingsStatus, totalAvailableHoldings, generalReservationsCount, itemAvailability, out tempReservationsCount);

					holdingsData.SetColumn("CatFld4", itemAvailability.ToString());
				} while (holdingsData.MoveNext());
			}

			// The value returned is the general reservations count taken from the item-level pass,
			// which stays 0 when there is only one holding. It is not the available-holdings
			// total.
			return generalReservationsCount;
		}
		
		/// <summary>
		/// Determines the number of reservations available for the given item record.
		/// </summary>
		/// <param name="checkoutData">
		/// The checkout data.
		/// </param>
		/// <param name="tableName">
		/// The name of the table for the item record being checked.
		/// </param>
		/// <param name="itemRecordId">
		/// The record ID of the item record being checked.
		/// </param>
		/// <param name="totalHoldings">
		/// The total number of holdings.
		/// </param>
		/// <param name="selectedPatronNumber">
		/// The selected patron number.
		/// </param>
		/// <param name="location">
		/// The location where the item is most likely to be found.
		/// </param>
		/// <returns>
		/// The count of holdings unavailable for checkout.
		/// </returns>
		public static int GetUnavailableCount(CheckoutData checkoutData, string tableName, int itemRecordId, int totalHoldings, string selectedPatronNumber, out string location)
		{
			location = string.Empty;
			
			if (selectedPatronNumber != null)
			{
				selectedPatronNumber = selectedPatronNumber.Trim();
			}
			
			int unavailableCount = 0;
			
			if (totalHoldings > 1)
			{
				// With several holdings, rows tied to the item itself (multrel 0) are left out, so
				// only reservations and checkouts on particular holdings count against
				// availability.
				checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId.ToString() + " and RelatedMultrel_id <> " + CheckoutData.MultrelId_ItemRecord;
			}
			else
			{
				checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId.ToString();
			}
			
			// The RowFilter changes the rows the view shows, so the cursor is rewound before the
			// walk starts.
			checkoutData.Rewind();

			if (checkoutData.RowCount > 0)
			{
				bool endOfData = false;
				
				int nextRelatedMultrelId;

				// Now walk a row at a time.
				do
				{
					nextRelatedMultrelId = checkoutData.RelatedMultrel_id;
					
					if ((checkoutData.s_Status == CheckoutData.Status_CheckedOut) || (checkoutData.s_Status == CheckoutData.Status_Reserved) || (checkoutData.s_Status == CheckoutData.Status_ReservedAvailable))
					{
						if (checkoutData.s_Status == CheckoutData.Status_CheckedOut)
						{
							location = checkoutData.s_Location;
						}
						
						// If the item is checked out or the holding has been reserved but is not for the given patron, count it as unavailable.
						if ((checkoutData.s_Status == CheckoutData.Status_CheckedOut) || (checkoutData.s_Patron_nbr.Trim() != selectedPatronNumber))
						{
							++unavailableCount;
						}
						
						// Skip the other rows for the same holding, so that each holding adds one
						// to the count at most, whatever the number of reservations queued on it.
						do
						{
							endOfData = !checkoutData.MoveNext();

							if (endOfData)
							{
								break;
							}
						} while (checkoutData.RelatedMultrel_id == nextRelatedMultrelId);
					}
					else
					{
						endOfData = !checkoutData.MoveNext();
					}

				} while (!endOfData);
			}

			return unavailableCount;
		}
		
		/// <summary>
		/// Gets the status and reservation counts of <paramref name="holdingsData" />.
		/// </summary>
		/// <param name="checkoutData">
		/// The checkout data.
		/// </param>
		/// <param name="selectedPatronNumber">
		/// The selected patron number, or empty string if the catalog is not being viewed by a patron.
		/// </param>
		/// <param name="holdingsData">
		/// The holdings data.
		/// </param>
		/// <param name="tableName">
		/// The name of the primary table of the holdings record.
		/// </param>
		/// <param name="itemRecordId">
		/// The record id of the holdings record.
		/// </param>
		/// <param name="itemMultrelId">
		/// The multrel id of the holdings record.
		/// </param>
		/// <param name="itemCircStatus">
		/// The circulation status.
		/// </param>
		/// <param name="totalAvailableCount">
		/// The total available count.
		/// </param>
		/// <param name="generalReservationsCount">
		/// The general reservations count.
		/// </param>
		/// <param name="availability">
		/// The <see cref="CirculationAvailability" /> for the holdings data, which will be updated based on the status and reservation counts.
		/// </param>
		/// <param name="reservationsCount">
		/// The reservations count.
		/// </param>
		public static void GetStatusAndCounts(CheckoutData checkoutData, string selectedPatronNumber, SupplementalDataBase holdingsData, string tableName, int itemRecordId, int itemMultrelId, string itemCircStatus, int totalAvailableCount, int generalReservationsCount, CirculationAvailability availability, out int reservationsCount)
		{
			reservationsCount = 0;
			
			// Narrow the rows to a single holding, or to the item when itemMultrelId is 0, before
			// reading its status and queue.
			checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + itemRecordId.ToString() + " and RelatedMultrel_id = " + itemMultrelId.ToString();
			
			checkoutData.Rewind();

			// Get the reservation information.
			if (checkoutData.RowCount > 0)
			{
				int batchNumber = checkoutData.CheckoutBatchNumber;

				object returnDate = checkoutData.IsColumnNull(CheckoutData.ColumnNames.ReturnDate) ? DBNull.Value : (object)checkoutData.ReturnDate;
				
				string thePatronNumber; 
				object theCheckoutDate; 
				object theReserveDate; 
				object theDueDate;
				GetItemCheckoutInfo(checkoutData, selectedPatronNumber, availability, out thePatronNumber, out theCheckoutDate, out theReserveDate, out theDueDate, totalAvailableCount, generalReservationsCount, out reservationsCount);
			}
		}

		/// <summary>
		/// Gets the Checkout information for an item and its holdings.
		/// </summary>
		/// <param name="checkoutData">
		/// The checkout data.
		/// </param>
		/// <param name="selectedPatronNumber">
		/// The selected patron number.
		/// </param>
		/// <param name="availability">
		/// The <see cref="CirculationAvailability" />.
		/// </param>
		/// <param name="thePatronNumber">
		/// The patron number, if there is a patron.
		/// </param>
		/// <param name="theCheckoutDate">
		///	The checkout date, if checked out.
		/// </param>
		/// <param name="theReserveDate">
		/// The reserve date, if reserved.
		/// </param>
		/// <param name="theDueDate">
		/// The due date, if available.
		/// </param>
		/// <param name="totalAvailableCount">
		/// The total available count.
		/// </param>
		/// <param name="generalReservationsCount">
		///	The general reservations count.
		/// </param>
		/// <param name="reservationsAheadOfPatron">
		/// The number of reservations ahead of any current patron.
		/// </param>
		public static void GetItemCheckoutInfo(CheckoutData checkoutData, string selectedPatronNumber, CirculationAvailability availability, out string thePatronNumber, out object theCheckoutDate, out object theReserveDate, out object theDueDate, int totalAvailableCount, int generalReservationsCount, out int reservationsAheadOfPatron)
		{
			thePatronNumber = string.Empty;
			theCheckoutDate = DBNull.Value;
			theReserveDate = DBNull.Value;
			theDueDate = DBNull.Value;
			reservationsAheadOfPatron = 0;
			
			if (checkoutData.RowCount == 0)
			{
				return;
			}
			
			do
			{
				switch (checkoutData.s_Status)
				{
					case CheckoutData.Status_CheckedOut:
					{
						thePatronNumber = checkoutData.s_Patron_nbr;
						theCheckoutDate = !checkoutData.IsColumnNull(CheckoutData.ColumnNames.CheckoutDate) ? (object)checkoutData.CheckoutDate : DBNull.Value;
						theDueDate = !checkoutData.IsColumnNull(CheckoutData.ColumnNames.DueDate) ? (object)checkoutData.DueDate : DBNull.Value;

						availability.AvailabilityFlags |= CirculationAvailabilityFlagsEnum.CheckedOut;
						
						if ((theDueDate is DateTime) && ((DateTime)theDueDate < DateTime.Today))
						{
							availability.AvailabilityFlags |= CirculationAvailabilityFlagsEnum.Overdue;
						}

						// An exact match, with no trim, against the row's patron number. The walk
						// stops at the selected patron's own checkout.
						if (checkoutData.s_Patron_nbr == selectedPatronNumber)
						{
							availability.AvailabilityFlags |= CirculationAvailabilityFlagsEnum.CheckedOutByPatron;
							return;
						}

						break;
					}

					case CheckoutData.Status_Reserved:
					case CheckoutData.Status_ReservedAvailable:
					{
						// The first reservation in the queue supplies the patron number and
						// reserve date, unless a checkout row has already set the patron.
						if (RedString.Empty(thePatronNumber))
						{
							thePatronNumber = checkoutData.s_Patron_nbr;
						}
						
						if (!(theReserveDate is DateTime))
						{
							theReserveDate = !checkoutData.IsColumnNull(CheckoutData.ColumnNames.ReserveDate) ? (object)checkoutData.ReserveDate : DBNull.Value;
						}

						availability.AvailabilityFlags |= CirculationAvailabilityFlagsEnum.Reserved;

						// Each reservation row before the selected patron's own adds one to the
						// queue count, and adds to the general count too when it is on the item
						// record.
						availability.ReservationQueueCount += 1;

						if (checkoutData.RelatedMultrel_id == CheckoutData.MultrelId_ItemRecord)
						{
							availability.GeneralReservationsCount += 1;
						}

						if (checkoutData.s_Patron_nbr == selectedPatronNumber)
						{
							// The patron's index is zero-based: it is the number of reservations
							// found ahead in the sorted rows.
							availability.IndexInReservationQueue = reservationsAheadOfPatron;
							availability.AvailabilityFlags |= CirculationAvailabilityFlagsEnum.ReservedByPatron;
							return;
						}
						else
						{
							++reservationsAheadOfPatron;
						}

						break;
					}
				}
			} while (checkoutData.MoveNext());
		}

		/// <summary>
		/// Gets the purpose of the Checkout data, if available.
		/// </summary>
		/// <param name="checkoutData">
		/// The checkout data.
		/// </param>
		/// <param name="currentPatronNumber">
		/// The current patron number.
		/// </param>
		/// <returns>
		/// The purpose contained in the checkout data, or an empty string if there is no value.
		/// </returns>
		public static string GetPurpose(CheckoutData checkoutData, string currentPatronNumber)
		{
			if (checkoutData.RowCount == 0)
			{
				return string.Empty;
			}
			
			// Loop through all records in the Checkout table.
			do
			{
				switch (checkoutData.s_Status)
				{
					case CheckoutData.Status_CheckedOut:
					case CheckoutData.Status_Reserved:
					case CheckoutData.Status_ReservedAvailable:
					{
						// With no current patron, the purpose is taken from the first active row;
						// otherwise only from that patron's own row.
						if (RedString.Empty(currentPatronNumber))
						{
							return checkoutData.s_Purpose;
						}
						else
						{
							if (checkoutData.s_Patron_nbr == currentPatronNumber)
							{
								return checkoutData.s_Purpose;
							}
						}
						break;
					}
				}
			} while (checkoutData.MoveNext());

			return string.Empty;
		}
		
		/// <summary>
		/// Determines whether the given "In queue #" is not larger than <paramref name="totalAvailableCount" />.
		/// </summary>
		/// <param name="status">
		/// The status.
		/// </param>
		/// <param name="totalAvailableCount">
		/// The total available count.
		/// </param>
		/// <returns>
		/// <see langword="true" /> if the number in the status is less than or equal to the available.
		/// </returns>
		public static bool IsReservationAvailable(string status, int totalAvailableCount)
		{
			if (status == null)
			{
				return false;
			}
			
			status = status.ToLower();
			
			// Only text of the "Nth in queue" form is parsed; "not in queue" and "in queue only"
			// are turned away even though they contain "in queue".
			if (status.Contains("in queue") && !status.Contains("not in queue") && !status.Contains("in queue only"))
			{
				try
				{
					// The number is read from the text after the first "(". For example, "reserved
					// (2nd in queue)" gives 2, which is available when 2 <= totalAvailableCount. A
					// parse failure is caught and gives false.
					int reservationsAheadOfSelected = Convert.ToInt32(RedString.GetStringDecimal(status.Substring(status.IndexOf("(") + 1)));
					return (reservationsAheadOfSelected <= totalAvailableCount);
				}
				catch
				{}
			}
			
			return false;
		}
		
		/// <summary>
		/// Gets the action status to display for a whole item.
		/// </summary>
		/// <param name="reservedByPatron">
		/// Whether or not the matching patron has a reservation for this holding.
		/// </param>
		/// <param name="checkedOutByAnother">
		/// Whether this holding is checked out by someone other than the matching patron.
		/// </param>
		/// <param name="reservationsAheadOfPatron">
		/// The number of reservations ahead of the matching patron.
		/// </param>
		/// <param name="totalAvailableCount">
		/// The total available holdings count.
		/// </param>
		/// <param name="generalReservations">
		/// The number of general reservations.
		/// </param>
		/// <param name="patronDefined">
		/// Whether or not a patron is defined for this view.  
		/// A patron is not defined unless a patron number is given, a patron category, or site code specific electronic resource is found, with "patronview" true.
		/// </param>
		/// <param name="overdue">
		/// Whether or not there is an overdue item.
		/// </param>
		/// <returns>
		/// The action status to display for a whole item.
		/// </returns>
		private static string GetActionStatus(bool reservedByPatron, bool checkedOutByAnother, int reservationsAheadOfPatron, int totalAvailableCount, int generalReservations, bool patronDefined, bool overdue)
		{
			if (reservedByPatron)
			{
				if (checkedOutByAnother)
				{
					if (overdue)
					{
						// The position shown is one-based, so 0 reservations ahead is shown as the
						// first in queue.
						return string.Format("{0} ({1} in queue)", CheckoutData.DisplayStatus_Overdue + " by another", RedString.GetOrdinalString(reservationsAheadOfPatron + 1));
					}
					else
					{
						return string.Format("{0} ({1} in queue)", CheckoutData.DisplayStatus_CheckedOut + " by another", RedString.GetOrdinalString(reservationsAheadOfPatron + 1));
					}
				}
				else
				{
					return string.Format("Reserved ({0} in queue)", RedString.GetOrdinalString(reservationsAheadOfPatron + 1));
				}
			}
			else if (patronDefined)
			{
				if (checkedOutByAnother)
				{
					if (reservationsAheadOfPatron == 0)
					{
						if (overdue)
						{
							return CheckoutData.DisplayStatus_Overdue + " by another";
						}
						else
						{
							return CheckoutData.DisplayStatus_CheckedOut + " by another";
						}
					}
					else
					{
						if (overdue)
						{
							// The patron has no reservation here, so the number shown is the
							// length of the queue the patron is not in.
							return string.Format("{0}{1}{2}", CheckoutData.DisplayStatus_Overdue + " by another (" + "not in queue of ", reservationsAheadOfPatron, ")");
						}
						else
						{
							return string.Format("{0}{1}{2}", CheckoutData.DisplayStatus_CheckedOut + " by another (" + "not in queue of ", reservationsAheadOfPatron, ")");
						}
					}
				}
				else
				{
					if (reservationsAheadOfPatron == 0)
					{
						return CheckoutData.DisplayStatus_Available;
					}
					else
					{
						return string.Format("{0}{1}{2}", "Reserved (not in queue of ", reservationsAheadOfPatron, ")");
					}
				}
			}
			else
			{
				if (checkedOutByAnother)
				{
					if (reservationsAheadOfPatron == 0)
					{
						if (overdue)
						{
							return CheckoutData.DisplayStatus_Overdue;
						}
						else
						{
							return CheckoutData.DisplayStatus_CheckedOut;
						}
					}
					else
					{
						if (overdue)
						{
							return string.Format("{0}{1}{2}", CheckoutData.DisplayStatus_Overdue + " and ", reservationsAheadOfPatron, " in queue");
						}
						else
						{
							return string.Format("{0}{1}{2}", CheckoutData.DisplayStatus_CheckedOut + " and ", reservationsAheadOfPatron, " in queue");
						}
					}
				}
				else
				{
					if (reservationsAheadOfPatron == 0)
					{
						return CheckoutData.DisplayStatus_Available;
					}
					else
					{
						// Without a patron view, only the length of the queue is shown.
						return string.Format("{0}{1}", "Reserved by ", reservationsAheadOfPatron);
					}
				}
			}
		}
	}
}
