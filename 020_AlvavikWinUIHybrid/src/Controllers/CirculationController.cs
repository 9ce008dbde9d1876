/*
 * Holds the state and table layouts for a circulation screen: the chosen data directory and item
 * table, the current patron, a due date and location, and five DataTables that share one column
 * layout. CreateTables builds those tables. Callers fill SelectedCirculationItemsTable, then
 * LoadActionRecords turns each selected row into an ActionRecordsTable row holding the action the
 * patron may take for the requested function, and UpdateAllLocations writes the current Location
 * onto checkout rows. The patron lookups read the patron table through DirectoryInfo, so it must
 * be set first. UpdatePatronInfo also sets DueDate, which LoadActionRecords later copies into
 * checkout and renew rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using DOdads = MyGeneration.dOOdads;
using AMS.Profile;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
	public partial class CirculationController
	{
		#region fields and constants

		/// <summary>
		/// Column names shared by all five tables; rows are read and written by these names, and
		/// the sort strings below repeat several of them literally, so renaming one means updating
		/// those strings too.
		/// </summary>
		public const string Column_Selected = "Selected";
		public const string Column_Directory = "Directory";
		public const string Column_TableName = "TableName";
		public const string Column_ItemRecordId = "ItemRecordId";
		public const string Column_ItemMultrelId = "ItemMultrelId";
		public const string Column_ItemHoldingInfo = "ItemHoldingInfo";
		public const string Column_ItemNumber = "ItemNumber";
		public const string Column_ItemTitle = "ItemTitle";
		public const string Column_ItemAuthor = "ItemAuthor";
		public const string Column_ItemBarcode = "ItemBarcode";
		public const string Column_ItemCircStatus = "ItemCircStatus";
		public const string Column_Status = "Status";
		public const string Column_Action = "Action";
		public const string Column_Purpose = "Purpose";
		public const string Column_PatronNumber = "PatronNumber";
		public const string Column_CheckoutDate = "CheckoutDate";
		public const string Column_ReserveDate = "ReserveDate";
		public const string Column_DueDate = "DueDate";
		public const string Column_ReturnDate = "ReturnDate";
		public const string Column_BatchNumber = "BatchNumber";
		public const string Column_DaysOut = "DaysOut";
		public const string Column_SerializedAvailability = "SerializedAvailability";
		public const string Column_Location = "Location";
		public const string Column_ItemType = "ItemType";

		/// <summary>
		/// Action values stored in the Action column; UpdateAllLocations matches rows against these
		/// exact strings, so changing a value changes which rows it updates.
		/// </summary>
		public const string Action_Checkout = "Checkout";
		public const string Action_Ignore = "Ignore";
		public const string Action_Reserve = "Reserve";
		public const string Action_ReserveSpecificHolding = "Reserve this copy/volume";
		public const string Action_ReserveAnyHolding = "Reserve any copy/volume";
		public const string Action_Renew = "Renew";
		public const string Action_Return = "Return";
		public const string Action_CheckoutEvenThoughReserved = "Checkout even though reserved";
		public const string Action_CheckoutEvenThoughCheckedOut = "Clear status and Checkout";
		public const string Action_ClearReservation = "Clear Reservation";
		/// <summary>
		/// Built by concatenating literals, so it stays a compile-time constant and could still be
		/// used as a switch case label.
		/// </summary>
		public const string Action_IgnoreError = "Ignore (" + "Error determining actions" + ")";
		public const string Action_IgnoreMustSelectHolding = "Ignore (" + "Must select a copy/volume to checkout" + ")";

		/// <summary>
		/// Special ItemMultrelId values; LoadActionRecords puts the stored ItemMultrelId straight
		/// into its RelatedMultrel_id filter, so a row carrying one of these only matches checkout
		/// records stored with the same number.
		/// </summary>
		public const int MultrelId_ItemRecord = 0;
		public const int MultrelId_All = -1;
		public const int MultrelId_None = -2;

		public const string HoldingInfo_Any = "[Any]";
		public const string HoldingInfo_Only = "[Only]";

		/// <summary>
		/// Default for batchNumber, so a new controller starts with BatchNumber equal to AnyBatch.
		/// </summary>
		public const int AnyBatch = 0;

		public const string AvailableCirculationItemsTableName = "AvailableCirculationItems";
		public const string NextCirculationItemTableName = "NextCirculationItem";
		public const string SelectedCirculationItemsTableName = "SelectedCirculationItems";
		public const string ActionRecordsTableName = "ActionRecords";
		public const string NewlyAvailableItemsTableName = "NewlyAvailableItems";

		public const int NumberAvailableRecordsToLoad = 500;

		public const int CirculationPageSize = 500;

		/// <summary>
		/// Names for patron summary values; CreateTables adds none of these to the five circulation
		/// tables.
		/// </summary>
		public const string Column_PatronInfo = "PatronInfo";
		public const string Column_PatronMessage = "PatronMessage";
		public const string Column_PatronType = "PatronType";
		public const string Column_Checkouts = "Checkouts";
		public const string Column_Reservations = "Reservations";
		public const string Column_Overdues = "Overdues";
		public const string Column_Returns = "Returns";
		
		/// <summary>
		/// Null until a caller sets DirectoryInfo or UseValidDirectory picks one; the patron
		/// lookups index into it and fail while it is null.
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo = null;
		protected ArrayList directoryList = null;
		protected IndexViewItem currentIndex = null;
		/// <summary>
		/// These three values are only stored and returned through their properties; nothing in
		/// this class reads them.
		/// </summary>
		protected int originalRowCount = 0;
		protected int originalCurrentPage = 1;
		protected int originalRowTotCount = 0;
		protected EntitiesInfo eInfo = null;
		/// <summary>
		/// Cached entity info for the current TableName, rebuilt by ItemEntitiesInfo whenever the
		/// table name changes.
		/// </summary>
		private EntitiesInfo itemEntitiesInfo = null;

		protected string[] patronNumbers = null;
		protected string patronNumber = "";
		protected string patronLastName = "";
		protected string patronInfo = "";
		protected int batchNumber = AnyBatch;
		/// <summary>
		/// Holds default(DateTime) until UpdatePatronInfo finds a patron and computes it from the
		/// patron type.
		/// </summary>
		protected DateTime dueDate;
		protected string location = "";
		protected bool patronIsStaff = false;
		protected bool patronCardRegistrationExpired = false;
		protected bool patronCheckoutRegistrationExpired = false;

		private CirculationController.ItemsToShowOptions itemsToShow = ItemsToShowOptions.ShowOnlyAvailable;
		private CirculationController.SearchOrderOptions searchOrder = SearchOrderOptions.TitleAuthorOrderForScreen;
 
		protected string searchText = "";
		protected string searchText2 = "";

		/// <summary>
		/// Replaced on every LoadActionRecords call and exposed through CheckoutRecords; null
		/// before the first call.
		/// </summary>
		private CheckoutData checkoutData;

		/// <summary>
		/// All five tables stay null until CreateTables runs.
		/// </summary>
		public DataTable AvailableCirculationItemsTable = null;
		public DataTable NextCirculationItemTable = null;
		public DataTable SelectedCirculationItemsTable = null;
		public DataTable ActionRecordsTable = null;
		public DataTable NewlyAvailableItemsTable = null;

		private PagingInfo pagingInfo;
		private Hashtable patronsWithNewlyAvailableItems;

		#endregion

		#region Properties

		public DataDirectoryInfo DirectoryInfo
		{
			get
			{
				return dataDirectoryInfo;
			}
			set
			{
				dataDirectoryInfo = value;
			}
		}
		
		public ArrayList DirectoryList
		{
			get
			{
				return directoryList;
			}
		}

		public string TableName
		{
			get
			{
				return tableName;
			}
			set
			{
				tableName = value;
			}
		}

		public IndexViewItem CurrentIndex
		{
			get
			{
				return currentIndex;
			}
		}

		public int OriginalRowCount
		{
			get
			{
				return originalRowCount;
			}
			set
			{
				originalRowCount = value;
			}
		}

		public int OriginalCurrentPage
		{
			get
			{
				return originalCurrentPage;
			}
			set
			{
				originalCurrentPage = value;
			}
		}

		public int OriginalRowTotCount
		{
			get
			{
				return originalRowTotCount;
			}
			set
			{
				originalRowTotCount = value;
			}
		}

		public EntitiesInfo EInfo
		{
			get
			{
				return eInfo;
			}
			set
			{
				eInfo = value;
			}
		}

		/// <summary>
		/// Rebuilds the cache when none exists or when its master table name differs from TableName
		/// ignoring case. For example, "Catalog" and "CATALOG" reuse the same instance. TableName
		/// must be non-null, because it is lower-cased here.
		/// </summary>
		public EntitiesInfo ItemEntitiesInfo
		{
			get
			{
				if (itemEntitiesInfo == null ||
					itemEntitiesInfo.MasterEntityTableName.ToLower() != TableName.ToLower())
				{
					itemEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(TableName);
				}
				return itemEntitiesInfo;
			}
		}

		/// <summary>
		/// Reading this can build or rebuild the ItemEntitiesInfo cache. It returns null when the
		/// entity info for the current table does not implement ICirculatable.
		/// </summary>
		public ICirculatable ItemCirculatable
		{
			get
			{
				if (ItemEntitiesInfo is ICirculatable)
				{
					return (ICirculatable)ItemEntitiesInfo;
				}
				else
				{
					return null;
				}
			}
		}
		
		public string[] PatronNumbers
		{
			get
			{
				return patronNumbers;
			}
			set
			{
				patronNumbers = value;
			}
		}

		public string PatronNumber
		{
			get
			{
				return patronNumber;
			}
			set
			{
				patronNumber = value;
			}
		}

		public string PatronLastName
		{
			get
			{
				return patronLastName;
			}
			set
			{
				patronLastName = value;
			}
		}

		public string PatronInfo
		{
			get
			{
				return patronInfo;
			}
			set
			{
				patronInfo = value;
			}
		}

		public int BatchNumber
		{
			get
			{
				return batchNumber;
			}
			set
			{
				batchNumber = value;
			}
		}

		public DateTime DueDate
		{
			get
			{
				return dueDate;
			}
			set
			{
				dueDate = value;
			}
		}

		public string Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}

		public bool PatronIsStaff
		{
			get
			{
				return patronIsStaff;
			}
			set
			{
				patronIsStaff = value;
			}
		}

		public bool PatronCardRegistrationExpired
		{
			get
			{
				return patronCardRegistrationExpired;
			}
			set
			{
				patronCardRegistrationExpired = value;
			}
		}

		public bool PatronCheckoutRegistrationExpired
		{
			get
			{
				return patronCheckoutRegistrationExpired;
			}
			set
			{
				patronCheckoutRegistrationExpired = value;
			}
		}

		public ItemsToShowOptions ItemsToShow
		{
			get
			{
				return itemsToShow;
			}
			set
			{
				itemsToShow = value;
			}
		}

		public SearchOrderOptions SearchOrder
		{
			get
			{
				return searchOrder;
			}
			set
			{
				searchOrder = value;
			}
		}
		
		public string SearchText
		{
			get
			{
				return searchText;
			}
			set
			{
				searchText = value;
			}
		}

		public string SearchText2
		{
			get
			{
				return searchText2;
			}
			set
			{
				searchText2 = value;
			}
		}
		
		/// <summary>
		/// Null until LoadActionRecords has run; afterwards it holds the checkout rows for the
		/// selected items, still filtered to the last item processed.
		/// </summary>
		public CheckoutData CheckoutRecords
		{
			get
			{
				return checkoutData;
			}
		}

		#endregion


		/// <summary>
		/// Builds the five tables with the same 23 columns in the same order (Action is index 15).
		/// ActionRecordsTable and NewlyAvailableItemsTable add DaysOut as a 24th column. Calling it
		/// again replaces every table, and any rows in the old ones are lost.
		/// </summary>
		private void CreateTables()
		{
			AvailableCirculationItemsTable = new DataTable(CirculationController.AvailableCirculationItemsTableName);

			// Column order matters as well as the names: LoadActionRecords adds ActionRecordsTable
			// rows from a positional object array laid out in this order.
			AvailableCirculationItemsTable.Columns.AddRange(new DataColumn[] {
									new DataColumn(Column_Selected, typeof(bool)) ,//0
									new DataColumn(Column_Directory, typeof(string)),
									new DataColumn(Column_TableName, typeof(string)),
									new DataColumn(Column_ItemRecordId, typeof(int)),
									new DataColumn(Column_ItemMultrelId, typeof(int)),
									new DataColumn(Column_ItemHoldingInfo, typeof(string)),
									new DataColumn(Column_ItemNumber, typeof(string)),
									new DataColumn(Column_ItemTitle, typeof(string)),
									new DataColumn(Column_ItemAuthor, typeof(string)),
									new DataColumn(Column_ItemBarcode, typeof(string)),
									new DataColumn(Column_ItemCircStatus, typeof(string)),
									new DataColumn(Column_ItemType, typeof(string)),
									new DataColumn(Column_Location, typeof(string)),
									new DataColumn(Column_Status, typeof(string)),
									new DataColumn(Column_SerializedAvailability, typeof(string)),
									new DataColumn(Column_Action, typeof(string)),//15
									new DataColumn(Column_Purpose, typeof(string)),
									new DataColumn(Column_PatronNumber, typeof(string)),
									new DataColumn(Column_CheckoutDate, typeof(DateTime)),
									new DataColumn(Column_ReserveDate, typeof(DateTime)),
									new DataColumn(Column_DueDate, typeof(DateTime)),
									new DataColumn(Column_ReturnDate, typeof(DateTime)),
									new DataColumn(Column_BatchNumber, typeof(int))});


			NextCirculationItemTable = new DataTable(CirculationController.NextCirculationItemTableName);

			NextCirculationItemTable.Columns.AddRange(new DataColumn[] {
									new DataColumn(Column_Selected, typeof(bool)) ,
									new DataColumn(Column_Directory, typeof(string)),
									new DataColumn(Column_TableName, typeof(string)),
									new DataColumn(Column_ItemRecordId, typeof(int)),
									new DataColumn(Column_ItemMultrelId, typeof(int)),
									new DataColumn(Column_ItemHoldingInfo, typeof(string)),
									new DataColumn(Column_ItemNumber, typeof(string)),
									new DataColumn(Column_ItemTitle, typeof(string)),
									new DataColumn(Column_ItemAuthor, typeof(string)),
									new DataColumn(Column_ItemBarcode, typeof(string)),
									new DataColumn(Column_ItemCircStatus, typeof(string)),
									new DataColumn(Column_ItemType, typeof(string)),
									new DataColumn(Column_Location, typeof(string)),
									new DataColumn(Column_Status, typeof(string)),
									new DataColumn(Column_SerializedAvailability, typeof(string)),
									new DataColumn(Column_Action, typeof(string)),
									new DataColumn(Column_Purpose, typeof(string)),
									new DataColumn(Column_PatronNumber, typeof(string)),
									new DataColumn(Column_CheckoutDate, typeof(DateTime)),
									new DataColumn(Column_ReserveDate, typeof(DateTime)),
									new DataColumn(Column_DueDate, typeof(DateTime)),
									new DataColumn(Column_ReturnDate, typeof(DateTime)),
									new DataColumn(Column_BatchNumber, typeof(int))});


			SelectedCirculationItemsTable = new DataTable(CirculationController.SelectedCirculationItemsTableName);

			SelectedCirculationItemsTable.Columns.AddRange(new DataColumn[] {
									new DataColumn(Column_Selected, typeof(bool)) ,
									new DataColumn(Column_Directory, typeof(string)),
									new DataColumn(Column_TableName, typeof(string)),
									new DataColumn(Column_ItemRecordId, typeof(int)),
									new DataColumn(Column_ItemMultrelId, typeof(int)),
									new DataColumn(Column_ItemHoldingInfo, typeof(string)),
									new DataColumn(Column_ItemNumber, typeof(string)),
									new DataColumn(Column_ItemTitle, typeof(string)),
									new DataColumn(Column_ItemAuthor, typeof(string)),
									new DataColumn(Column_ItemBarcode, typeof(string)),
									new DataColumn(Column_ItemCircStatus, typeof(string)),
									new DataColumn(Column_ItemType, typeof(string)),
									new DataColumn(Column_Location, typeof(string)),
									new DataColumn(Column_Status, typeof(string)),
									new DataColumn(Column_SerializedAvailability, typeof(string)),
									new DataColumn(Column_Action, typeof(string)),
									new DataColumn(Column_Purpose, typeof(string)),
									new DataColumn(Column_PatronNumber, typeof(string)),
									new DataColumn(Column_CheckoutDate, typeof(DateTime)),
									new DataColumn(Column_ReserveDate, typeof(DateTime)),
									new DataColumn(Column_DueDate, typeof(DateTime)),
									new DataColumn(Column_ReturnDate, typeof(DateTime)),
									new DataColumn(Column_BatchNumber, typeof(int))});

			// The five-column sort gives DefaultView an index, so FindRows can look up rows by
			// these key values in this order.
			SelectedCirculationItemsTable.DefaultView.Sort = "Directory,TableName,ItemNumber,ItemRecordId,ItemMultrelId";


			ActionRecordsTable = new DataTable(ActionRecordsTableName);

			ActionRecordsTable.Columns.AddRange(new DataColumn[] {
									new DataColumn(Column_Selected, typeof(bool)) ,
									new DataColumn(Column_Directory, typeof(string)),
									new DataColumn(Column_TableName, typeof(string)),
									new DataColumn(Column_ItemRecordId, typeof(int)),
									new DataColumn(Column_ItemMultrelId, typeof(int)),
									new DataColumn(Column_ItemHoldingInfo, typeof(string)),
									new DataColumn(Column_ItemNumber, typeof(string)),
									new DataColumn(Column_ItemTitle, typeof(string)),
									new DataColumn(Column_ItemAuthor, typeof(string)),
									new DataColumn(Column_ItemBarcode, typeof(string)),
									new DataColumn(Column_ItemCircStatus, typeof(string)),
									new DataColumn(Column_ItemType, typeof(string)),
									new DataColumn(Column_Location, typeof(string)),
									new DataColumn(Column_Status, typeof(string)),
									new DataColumn(Column_SerializedAvailability, typeof(string)),
									new DataColumn(Column_Action, typeof(string)),
									new DataColumn(Column_Purpose, typeof(string)),
									new DataColumn(Column_PatronNumber, typeof(string)),
									new DataColumn(Column_CheckoutDate, typeof(DateTime)),
									new DataColumn(Column_ReserveDate, typeof(DateTime)),
									new DataColumn(Column_DueDate, typeof(DateTime)),
									new DataColumn(Column_ReturnDate, typeof(DateTime)),
									new DataColumn(Column_BatchNumber, typeof(int)),
									new DataColumn(Column_DaysOut, typeof(int))});

			// LoadActionRecords depends on this sort. Its FindRows call passes the five key values
			// in this exact order to detect items it has already added.
			ActionRecordsTable.DefaultView.Sort = "Directory,TableName,ItemNumber,ItemRecordId,ItemMultrelId";


			NewlyAvailableItemsTable = new DataTable(NewlyAvailableItemsTableName);

			NewlyAvailableItemsTable.Columns.AddRange(new DataColumn[] {
									new DataColumn(Column_Selected, typeof(bool)) ,
									new DataColumn(Column_Directory, typeof(string)),
									new DataColumn(Column_TableName, typeof(string)),
									new DataColumn(Column_ItemRecordId, typeof(int)),
									new DataColumn(Column_ItemMultrelId, typeof(int)),
									new DataColumn(Column_ItemHoldingInfo, typeof(string)),
									new DataColumn(Column_ItemNumber, typeof(string)),
									new DataColumn(Column_ItemTitle, typeof(string)),
									new DataColumn(Column_ItemAuthor, typeof(string)),
									new DataColumn(Column_ItemBarcode, typeof(string)),
									new DataColumn(Column_ItemCircStatus, typeof(string)),
									new DataColumn(Column_ItemType, typeof(string)),
									new DataColumn(Column_Location, typeof(string)),
									new DataColumn(Column_Status, typeof(string)),
									new DataColumn(Column_SerializedAvailability, typeof(string)),
									new DataColumn(Column_Action, typeof(string)),
									new DataColumn(Column_Purpose, typeof(string)),
									new DataColumn(Column_PatronNumber, typeof(string)),
									new DataColumn(Column_CheckoutDate, typeof(DateTime)),
									new DataColumn(Column_ReserveDate, typeof(DateTime)),
									new DataColumn(Column_DueDate, typeof(DateTime)),
									new DataColumn(Column_ReturnDate, typeof(DateTime)),
									new DataColumn(Column_BatchNumber, typeof(int)),
									new DataColumn(Column_DaysOut, typeof(int))});

			NewlyAvailableItemsTable.DefaultView.Sort = "Directory,TableName,ItemNumber,ItemRecordId,ItemMultrelId";

		}

		/// <summary>
		/// Loads only the number and last name columns by primary key. On success it copies them
		/// into PatronNumber and PatronLastName; if nothing loads, it clears both and returns
		/// false.
		/// </summary>
		public bool InitializePatron(int patronRecordId)
		{
			Alvavik.BusinessHybrid.Patron patron = new Alvavik.BusinessHybrid.Patron();
			patron.ConnectionString = DirectoryInfo.ConnectionStrings["patron"];
			patron.Query.AddResultColumn("patron_nbr");
			patron.Query.AddResultColumn("patron_lst");
			bool success = patron.LoadByPrimaryKey(patronRecordId);
			if (success)
			{
				PatronNumber = patron.s_Patron_nbr;
				PatronLastName = patron.s_Patron_lst;
				return true;
			}
			else
			{
				PatronNumber = "";
				PatronLastName = "";
				return false;
			}
		}

		/// <summary>
		/// Rebuilds patronInfo as lines of name, two address lines, a locality/state/postal line
		/// and phone, followed by the checkout counts. It also recomputes DueDate and
		/// patronIsStaff. The two expiry flags are written only when their system option is on and
		/// a patron is found; otherwise they keep their earlier values.
		/// </summary>
		public void UpdatePatronInfo()
		{
			patronIsStaff = false;
			StringBuilder builder = new StringBuilder();
			// With an empty patron number nothing is loaded, and patronInfo ends up as an empty
			// string.
			if (!RedString.Empty(PatronNumber))
			{
				Alvavik.BusinessHybrid.Patron patron = new Alvavik.BusinessHybrid.Patron();
				patron.ConnectionString = DirectoryInfo.Redirects["patron"].ConnectionString;
				patron.LoadByReadablePrimaryKey(PatronNumber);
				if (patron.RowCount > 0)
				{
					patronLastName = patron.s_Patron_lst.Trim();
					builder.AppendLine(patron.s_Patron_fst.Trim() + " " + patron.s_Patron_lst.Trim());
					builder.AppendLine(patron.s_Patron_a1.Trim() + " " + patron.s_Patron_a2.Trim());
					// The comma after patron_a5 is added only when that field is non-empty, so a
					// blank a5 gives just the state and postal code.
					builder.AppendLine((RedString.Empty(patron.s_Patron_a5) ? "" : patron.s_Patron_a5.Trim() + ", ") + patron.s_Pat_state.Trim() + " " + patron.s_Pat_zip.Trim());
					builder.AppendLine(patron.s_Patron_pho.Trim());
					// The day count comes from the patron type. For example, 14 days gives a
					// DueDate two weeks after today at midnight.
					int days = GetDueDateDays(dataDirectoryInfo, patron.s_Patron_typ, out patronIsStaff);
					DueDate = DateTime.Today.AddDays(days);
					// A failure while counting is shown inside the info text, so the rest of the
					// patron details still appear.
					try
					{
						builder.Append(GetPatronCountsString(PatronNumber, dataDirectoryInfo));
					}
					catch (Exception ex)
					{
						builder.Append(Language.TranslateMessage("Error accessing checkout data") + ": " + ex.Message);
					}
					if (SystemOptions.Instance.RequirePatronCardRegistration)
					{
						try
						{
							// Set to true first so that a blank or unparsable patron_Sortable6
							// date makes the card count as expired; the empty catch keeps that
							// true. A date before today gives true, and today or later gives
							// false.
							patronCardRegistrationExpired = true;
							patronCardRegistrationExpired = Convert.ToDateTime(patron.s_Sortable6) < DateTime.Today;
						}
						catch
						{
						}
					}
					// The per-day registration check is skipped once the card is found expired.
					if (SystemOptions.Instance.RequirePatronCheckoutRegistration && !patronCardRegistrationExpired)
					{
						patronCheckoutRegistrationExpired = !GenbData.IsPatronRegisteredForTheDay(dataDirectoryInfo,PatronNumber);
					}
				}
			}
			patronInfo = builder.ToString();
		}

		/// <summary>
		/// Counts use the directory's own connection string, not the patron redirect. The result
		/// reads like "3 checked out, 1 reserved, 0 overdue".
		/// </summary>
		private static string GetPatronCountsString(string patronNumber, DataDirectoryInfo dataDirectoryInfo)
		{
			int checkoutCount;
			int reservationCount;
			int overdueCount;

			CheckoutData checkoutData = new CheckoutData();
			checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;
			checkoutData.GetPatronCounts(patronNumber, out checkoutCount, out reservationCount, out overdueCount);
			return checkoutCount.ToString() + " checked out, " + reservationCount.ToString() + " reserved, " + overdueCount.ToString() + " overdue";
		}

		/// <summary>
		/// Looks up the note text for the patron type in tblfile, under an authority table named
		/// from the patron_typ field. It then derives the loan length and a staff flag from that
		/// note. Any failure in the lookup leaves the note empty, which gives the default day count
		/// and a non-staff result.
		/// </summary>
		private static int GetDueDateDays(DataDirectoryInfo dataDirectoryInfo, string patronType, out bool patronIsStaff)
		{
			patronIsStaff = false;
			int result;
			string noteContent = "";
			try
			{
				string authorityTable = "PATRON TYP";
				// PadRight(10).Substring(0, 10) forces exactly ten characters. A label of "Type"
				// gets six trailing spaces, and a longer label is cut to its first ten characters.
				// A non-empty AuthorityTableOverride replaces this name.
				authorityTable = dataDirectoryInfo["patron"].FieldData["patron_typ"].AnyLabel.PadRight(10).Substring(0, 10);
				if (!RedString.Empty(dataDirectoryInfo["patron"].FieldData["patron_typ"].AuthorityTableOverride))
				{
					authorityTable = dataDirectoryInfo["patron"].FieldData["patron_typ"].AuthorityTableOverride;
				}
				noteContent = VersatileLookupHelper.GetLookupFieldValue(dataDirectoryInfo, "tblfile", "tbl_value", patronType, "tbl_mem", "tbl_key", authorityTable, -1);
			}
			catch
			{
			}

			// Only ElecRes directories read a day count from the note. Every other collection
			// style uses DueDateDaysArchives.
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ElecRes)
			{
				result = SystemOptions.Instance.DueDateDaysLibrary;
				try
				{
					// Takes the digits between the first "=" and the first newline, or, if there
					// is no newline, the first ";" after the "=". For "DAYS=21;STAFF" the "=" is
					// at 4 and the ";" at 7, so Substring(5, 2) gives 21. If conversion fails, the
					// library default stays.
					int equalIndex = noteContent.IndexOf("=");
					if (equalIndex != -1)
					{
						int crIndex = noteContent.IndexOf(Environment.NewLine);
						if (crIndex == -1)
						{
							crIndex = noteContent.IndexOf(";", equalIndex);
						}
						if (crIndex != -1)
						{
							result = Convert.ToInt32(noteContent.Substring(equalIndex + 1, crIndex - equalIndex - 1));
						}
						else
						{
							result = Convert.ToInt32(noteContent.Substring(equalIndex + 1));
						}
					}
				}
				catch
				{
				}
			}
			else
			{
				result = SystemOptions.Instance.DueDateDaysArchives;
			}

			// Applies to every collection style: any note containing "staff", in any case, marks
			// the patron as staff.
			patronIsStaff = noteContent.ToUpper().Contains("STAFF");
			return result;
		}

		/// <summary>
		/// Returns null for an empty number. Otherwise it returns a Patron after the lookup without
		/// checking whether a row matched, so callers should test RowCount, as UpdatePatronInfo
		/// does.
		/// </summary>
		public Patron GetPatronInfo(string patronNumber)
		{
			Patron result = null;
			if (!RedString.Empty(patronNumber))
			{
				result = new Patron();
				result.ConnectionString = DirectoryInfo.Redirects["patron"].ConnectionString;
				result.LoadByReadablePrimaryKey(patronNumber);
			}
			return result;
		}

		/// <summary>
		/// Keeps only directories whose status is MineFull and whose collection style is ImageOnly,
		/// DesignatedPhotos or ElecRes, in the order of the caption-sorted list.
		/// </summary>
		private ArrayList GetDirectoryList()
		{
			ArrayList result = new ArrayList();

			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				if (directoryInfo.DatabaseStatus == DatabaseStatus.MineFull)
				{
					if (directoryInfo.CollectionStyle == ECollectionStyle.ImageOnly || directoryInfo.CollectionStyle == ECollectionStyle.DesignatedPhotos || directoryInfo.CollectionStyle == ECollectionStyle.ElecRes)
					{
						result.Add(directoryInfo);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Keeps the current directory only if that same instance is in directoryList. Otherwise it
		/// falls back to the first entry, or to null when the list is null or empty. directoryList
		/// must be filled before this runs.
		/// </summary>
		private void UseValidDirectory()
		{
			if (directoryList == null || directoryList.Count == 0)
			{
				dataDirectoryInfo = null;
				return;
			}

			if (dataDirectoryInfo != null)
			{
				foreach (DataDirectoryInfo ddi in directoryList)
				{
					if (ddi == dataDirectoryInfo)
					{
						return;
					}
				}
			}
		
			dataDirectoryInfo = (DataDirectoryInfo)directoryList[0];
		}

		/// <summary>
		/// Rebuilds ActionRecordsTable from SelectedCirculationItemsTable for one requested
		/// function and empties NewlyAvailableItemsTable. abnormalActionCount counts rows where the
		/// patron cannot do what was asked, for example a Return request on an item that cannot be
		/// returned.
		/// </summary>
		public void LoadActionRecords(Functions function, out int abnormalActionCount)
		{
			abnormalActionCount = 0;

			// Loads checkout records for all selected items of the current TableName in one call,
			// using the record ids gathered from the selected rows. Each row below is then matched
			// against this set by filtering.
			checkoutData = GetCheckoutData(TableName, GetRecordIdsArrayList(SelectedCirculationItemsTable, TableName));

			ActionRecordsTable.Rows.Clear();
			// The row filter is reset as well as the rows, so a filter left from an earlier run
			// does not hide rows added later.
			NewlyAvailableItemsTable.DefaultView.RowFilter = "";
			NewlyAvailableItemsTable.Rows.Clear();
			foreach (DataRow row in SelectedCirculationItemsTable.Rows)
			{
				// A selected row whose five key values are already in ActionRecordsTable is
				// skipped, so each item and holding yields at most one action row even if it was
				// selected twice.
				DataRowView[] foundRows = ActionRecordsTable.DefaultView.FindRows(new object[] { 
								row[CirculationController.Column_Directory],
								row[CirculationController.Column_TableName],
								row[CirculationController.Column_ItemNumber],
								row[CirculationController.Column_ItemRecordId],
								row[CirculationController.Column_ItemMultrelId]});
				if (foundRows.Length <= 0)
				{
					// Narrows the checkout data to this item and holding. The table name comes
					// from the tableName field, not from the row's TableName column. Rewind moves
					// back to the first filtered row before GetPurpose reads it.
					checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + row[CirculationController.Column_ItemRecordId].ToString() + " and RelatedMultrel_id = " + row[CirculationController.Column_ItemMultrelId].ToString();
					checkoutData.Rewind();

					object dueDateToLog = row[CirculationController.Column_DueDate];
					// This error action stays if the function matches none of the cases below.
					string action = Action_IgnoreError;
					string purpose = CheckoutData.GetPurpose(checkoutData, PatronNumber);

                    // All decisions for this row come from the availability string saved on the
                    // selected row, not from the freshly loaded checkout data.
                    CirculationAvailability ca = new CirculationAvailability(row[CirculationController.Column_SerializedAvailability].ToString());

					switch (function)
					{
						// Reserve picks the specific-holding wording when the holding type is
						// Selected; if the patron cannot reserve, the row is ignored and counted.
						case Functions.Reserve:
                            if (ca.PatronCanReserve)
							{
                                if (ca.CirculationHoldingType == CirculationHoldingTypes.Selected)
								{
									action = Action_ReserveSpecificHolding;
								}
								else
								{
									action = Action_Reserve;
								}
							}
							else
							{
								abnormalActionCount++;
								action = Action_Ignore;
							}
							break;
						case Functions.ClearReservation:
                            if (ca.PatronCanClearReservation)
							{
								action = Action_ClearReservation;
							}
							else
							{
								abnormalActionCount++;
								action = Action_Ignore;
							}
							break;
						case Functions.Checkout:
						case Functions.Renew:
                            // Checkout and Renew share one path, and renewal wins over checkout,
                            // so a checkout request for an item the patron may renew becomes
                            // Renew. A Reserved item gets today as its due date; any other status
                            // gets DueDate.
                            if (ca.PatronCanRenew)
							{
								action = Action_Renew;
                                if (ca.CirculationStatus == CirculationStatuses.Reserved)
								{
									dueDateToLog = DateTime.Today;
								}
								else
								{
									dueDateToLog = DueDate;
								}
                            } 
                            else if (ca.PatronCanCheckOut)
							{
								action = Action_Checkout;
                                if (ca.CirculationStatus == CirculationStatuses.Reserved)
								{
									dueDateToLog = DateTime.Today;
								}
								else
								{
									dueDateToLog = DueDate;
								}
							}
							else
							{
                                // Rows that can be neither renewed nor checked out are counted as
                                // abnormal, then the code offers a reservation, then the
                                // must-select-holding message when the holding type forbids
                                // checkout, and otherwise Ignore.
                                if (!ca.PatronCanCheckOut && !ca.PatronCanRenew)
								{
									abnormalActionCount++;
								}
                                if (ca.PatronCanReserve)
								{
                                    if (ca.CirculationHoldingType == CirculationHoldingTypes.Selected)
									{
										action = Action_ReserveAnyHolding;
									}
									else
									{
										action = Action_Reserve;
									}
                                } 
                                else if (!ca.HoldingTypeAllowsCheckout)
								{
									action = Action_IgnoreMustSelectHolding;
								}
								else
								{
									action = Action_Ignore;
								}
							}
							break;
						// Return needs only CanReturn; it does not use the patron number.
						case Functions.Return:
                            if (ca.CanReturn)
							{
								action = Action_Return;
							}
							else
							{
								abnormalActionCount++;
								action = Action_Ignore;
							}
							break;
					}

				    // Days from the checkout date (time dropped) to the logged due date. A
				    // checkout at 10:30 on the 1st with a due date of the 15th gives 14. If either
				    // value is DBNull rather than a DateTime, the result stays 0.
				    int daysOut = 0;
				    try
				    {
				        if (row[CirculationController.Column_CheckoutDate] is DateTime && dueDateToLog is DateTime)
				        {
				            TimeSpan ts = (DateTime) dueDateToLog - ((DateTime) row[CirculationController.Column_CheckoutDate]).Date;
				            daysOut = ts.Days;

				        }
				    }
				    catch { }

				    // Values are positional and must follow ActionRecordsTable's column order.
				    // Status and SerializedAvailability are replaced with strings from the
				    // availability object, DueDate with the computed due date, and DaysOut is
				    // appended last.
				    ActionRecordsTable.Rows.Add(new object[] 
														{
														    row[CirculationController.Column_Selected],
														    row[CirculationController.Column_Directory],
														    row[CirculationController.Column_TableName],
														    row[CirculationController.Column_ItemRecordId],
														    row[CirculationController.Column_ItemMultrelId],
														    row[CirculationController.Column_ItemHoldingInfo],
														    row[CirculationController.Column_ItemNumber],
														    row[CirculationController.Column_ItemTitle],
														    row[CirculationController.Column_ItemAuthor],
														    row[CirculationController.Column_ItemBarcode],
														    row[CirculationController.Column_ItemCircStatus],
                                                            row[CirculationController.Column_ItemType],
                                                            row[CirculationController.Column_Location],
                                                            ca.GetDisplayString(),
														    ca.GetSimpleSerializedString(),
														    action,
														    purpose,
														    row[CirculationController.Column_PatronNumber],
														    row[CirculationController.Column_CheckoutDate],
														    row[CirculationController.Column_ReserveDate],
														    dueDateToLog,
														    row[CirculationController.Column_ReturnDate],
														    row[CirculationController.Column_BatchNumber],
                                                            daysOut
														});
				}

			}
		}

		/// <summary>
		/// Writes the current Location only onto rows whose action is one of the three checkout
		/// actions. Renew, reserve, return and ignore rows keep the location they were loaded with.
		/// </summary>
		public void UpdateAllLocations()
		{
			foreach (DataRow row in ActionRecordsTable.Rows)
			{
				switch ((string)(row[Column_Action]))
				{
					case Action_Checkout:
					case Action_CheckoutEvenThoughCheckedOut:
					case Action_CheckoutEvenThoughReserved:
						row[Column_Location] = Location;
						break;
				}
			}
		}

	}
}
