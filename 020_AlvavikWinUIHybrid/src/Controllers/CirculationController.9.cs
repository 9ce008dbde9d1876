/*
 * Builds and previews printed patron circulation reports and the checkout query behind them. A
 * report loads the patrons and their checkout rows, then fills a hashtable keyed by lower-case
 * table name with the circulatable item entities for the directory's collection style.
 * FinishLoadingPatronStatusItems walks patron, checkout, item and holding rows in nested loops and
 * appends rows to the table from CreateStatusItemsTable. The patron table and that status table
 * are joined on patron number in a DataSet and passed to a DevExpress report. The hashtable must
 * hold an entry for every table name that appears in the checkout rows before the walk starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AMS.Profile;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using System.Collections;
using Alvavik.WinUIHybrid.Reports;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Provides circulation utility functions.
	/// </summary>
	public partial class CirculationController
	{
		#region Populating Status Items

		/// <remarks>Acceptable items to load are serialized by the table name and record id (e.g. both manual-* and circ-* tables)</remarks>
		private static void FinishLoadingPatronStatusItems( DataDirectoryInfo dataDirectoryInfo, Patron patronData, Hashtable circulatableItemsHashtable,
			CheckoutData checkoutData, DataTable statusItems, bool actuallyActivityItems )
		{
			// Per-table caches shared by every patron and checkout row in this call, so holdings
			// and related checkouts for a table are queried only once. Each is loaded for all
			// record ids of that table, not just the current item.
			Hashtable holdingsDataHT = new Hashtable();
			Hashtable checkoutDataHT = new Hashtable();
			patronData.Rewind();
			do
			{
				string patronNumber = patronData.s_Patron_nbr.Trim();
				bool partronForDueDates;
				// Only the out flag is used here; it is passed into every CirculationAvailability
				// built for this patron.
				GetDueDateDays( dataDirectoryInfo, patronData.s_Patron_typ, out partronForDueDates );
				// Narrows the checkout view to the current patron. Apostrophes are doubled so the
				// filter expression still parses, e.g. a number a'b becomes 'a''b'. The filter is
				// left in place after the loop ends.
				checkoutData.DefaultView.RowFilter = "Patron_nbr = '" + patronNumber.ToString().Replace( "'", "''" ) + "'";
				checkoutData.Rewind();
				// Needed because the do-while body runs once before MoveNext is ever checked.
				if (checkoutData.RowCount > 0)
				{
					do
					{
						// Lower-cased to match the hashtable keys, which the populate methods also
						// lower-case.
						string tableName = checkoutData.s_TableName.ToLower();
						int batchNumber = checkoutData.CheckoutBatchNumber;
						// A null reserve date stays DBNull so it can go straight into the DateTime
						// column of the status table.
						object reserveDate = checkoutData.IsColumnNull( Column_ReserveDate ) ? DBNull.Value : (object)checkoutData.ReserveDate;
						string purpose = checkoutData.IsColumnNull( Column_Purpose ) ? "" : checkoutData.Purpose;
						string location = checkoutData.IsColumnNull( Column_Location ) ? "" : checkoutData.Location;
						// The cast requires that the hashtable was populated for this table name;
						// the collection-style switch in the callers decides which names exist.
						ICirculatable itemForLoading = (ICirculatable)circulatableItemsHashtable[tableName];
						// Clears the filter left by the previous checkout row, so the record ids
						// below cover every loaded entity row and not just the last matched item.
						itemForLoading.EntityForLoading.DefaultView.RowFilter = "";
						ArrayList circulatableRecordIds = GetICirculatableRecordIds( itemForLoading );
						SupplementalDataBase holdingsData = holdingsDataHT[tableName] as SupplementalDataBase;
						if (holdingsData == null)
						{
							holdingsData = GetHoldingsData( dataDirectoryInfo, circulatableRecordIds, tableName );
							holdingsDataHT[tableName] = holdingsData;
						}
						CheckoutData relatedCheckinData = checkoutDataHT[tableName] as CheckoutData;
						if (relatedCheckinData == null)
						{
							// Loads all checkout rows for this table's items, for any patron, so
							// availability can be counted against other borrowers as well.
							relatedCheckinData = GetCheckoutData( dataDirectoryInfo, tableName, circulatableRecordIds, 0, CirculationController.ItemsToShowOptions.All, null );
							checkoutDataHT[tableName] = relatedCheckinData;
						}
						// Now restricts the entity view to the item this checkout row refers to.
						// The key is numeric, so it is not quoted.
						itemForLoading.EntityForLoading.DefaultView.RowFilter = itemForLoading.PrimaryKeyColumn + " = " + checkoutData.RelatedRecord_id.ToString();
						// Reset for each checkout row and passed by ref into every Add call for
						// that row's items and holdings.
						int relatedIdSearchNumberOfHoldingsTotal = 0; 
						itemForLoading.EntityForLoading.Rewind(); // can be numerous records when the location is a library
						if (itemForLoading.EntityForLoading.RowCount > 0)
						{
							do
							{
								int itemRecordId;
								int itemMultrelId;
								string secondDesc, firstDesc, callNum, copyStr, pubDate, effLoc, type;
								GetItemInfoFromEntity( itemForLoading, out itemRecordId, out itemMultrelId, out firstDesc, out callNum,
									out copyStr, out pubDate, out effLoc, out type );
								// With no holdings data the filter is skipped, and the single-row
								// branch below is taken.
								if (holdingsData != null)
								{
									// Now that we have an item, look up its holdings
									holdingsData.DefaultView.RowFilter = "Record_id = " + itemRecordId.ToString();
									holdingsData.Rewind();
								}
							
								int numberOfHoldingsTotal = CheckoutData.GetNumberOfCirculatableHoldings( holdingsData );
								// The out parameter overwrites location, replacing the value read
								// from the checkout row above.
								int numberOfHoldingsUnavailable = numberOfHoldingsTotal - CheckoutData.GetUnavailableCount( relatedCheckinData, tableName, itemRecordId, numberOfHoldingsTotal, patronNumber, out location );
								// Stays 0 unless the summary branch below runs, where the Add call
								// sets it through its out parameter; the per-holding rows then
								// receive that value.
								int patronHoldingsCount = 0;
								int unusedPatronHoldingsCount = 0;
								CirculationAvailability completeAvailability = new CirculationAvailability( patronNumber, partronForDueDates, CirculationHoldingTypes.Unknown,
									effLoc, CirculationAvailabilityFlagsEnum.None, 0, 0, patronHoldingsCount, numberOfHoldingsUnavailable );
								// Zero or missing holdings give one "only" row, and several
								// holdings give one summary row followed by one row per holding.
								// Exactly one holding skips this block, so only the holding loop
								// adds a row. With 3 holdings this yields a "[Any of 3]" row plus
								// three holding rows.
								if (holdingsData == null || holdingsData.RowCount == 0 || holdingsData.RowCount > 1)
								{
									if (holdingsData != null && holdingsData.RowCount > 1)
									{
										// We don't know hold of the holder right now so can't say anything specifically other than multiple holdings
										secondDesc = "[Any of " + numberOfHoldingsTotal + "]";
										completeAvailability.CirculationHoldingType = CirculationHoldingTypes.Summary;
									}
									else
									{
										secondDesc = HoldingInfo_Only; // Create a single "No Holdings" title display consistently with serials
										completeAvailability.CirculationHoldingType = CirculationHoldingTypes.Single;
									}
									// The flag picks activity rows or checkout-status rows. The
									// last argument passes the item's multrel id only when the
									// checkout row points at it, and -2 otherwise.
									if (actuallyActivityItems)
										AddItemActivityRecord( dataDirectoryInfo, tableName, statusItems,
											relatedCheckinData, holdingsData, patronNumber, batchNumber, reserveDate, true, completeAvailability, completeAvailability,
											ref relatedIdSearchNumberOfHoldingsTotal, itemRecordId, itemMultrelId, secondDesc, firstDesc, callNum, copyStr, pubDate, effLoc, type,
											location, purpose, true, 0, 0, out patronHoldingsCount, checkoutData,
											( checkoutData.RelatedMultrel_id == itemMultrelId ) ? itemMultrelId : -2 );
									else
										AddItemCheckoutRecord( dataDirectoryInfo, tableName, statusItems,
											relatedCheckinData, holdingsData, patronNumber, batchNumber, reserveDate, true, completeAvailability,
											ref relatedIdSearchNumberOfHoldingsTotal, itemRecordId, itemMultrelId, secondDesc, firstDesc, callNum, copyStr, pubDate, effLoc, type,
											location, purpose, true, 0, 0, out patronHoldingsCount, ( checkoutData.RelatedMultrel_id == itemMultrelId ) ? itemMultrelId : -2, DBNull.Value, CirculationController.ItemsToShowOptions.All );
								}
								// RowCount here is the count of the view filtered to this item's
								// Record_id.
								if (holdingsData != null && holdingsData.RowCount > 0)
								{
									do // This loop will be skipped for Biblio collections unless there actually are serial holdings in the component parts file
									{
										// Each holding row overrides the multrel id, second
										// description, publication date and effective location
										// taken from the item.
										itemMultrelId = holdingsData.Id;
										secondDesc = holdingsData.s_Cat_fld1;
										pubDate = holdingsData.s_Cat_fld2;
										effLoc = holdingsData.s_Cat_fld3;
										// RowCount does not change while looping, so Last is used
										// only when there is exactly one holding; with several
										// holdings every row is Holding.
										CirculationHoldingTypes holdingTypeIfHolding = ( holdingsData.RowCount == 1 ) ? CirculationHoldingTypes.Last : CirculationHoldingTypes.Holding;
										completeAvailability = new CirculationAvailability( patronNumber, partronForDueDates, holdingTypeIfHolding,
											effLoc, CirculationAvailabilityFlagsEnum.None, 0, 0, patronHoldingsCount, numberOfHoldingsUnavailable );
										// The out count is discarded into
										// unusedPatronHoldingsCount, so every holding row receives
										// the same patronHoldingsCount from the summary row.
										if (actuallyActivityItems)
											AddItemActivityRecord( dataDirectoryInfo, tableName, statusItems,
												relatedCheckinData, holdingsData, patronNumber, batchNumber, reserveDate, true, completeAvailability, completeAvailability,
												ref relatedIdSearchNumberOfHoldingsTotal, itemRecordId, itemMultrelId, secondDesc, firstDesc, callNum, copyStr, pubDate, effLoc, type,
												location, purpose, true, numberOfHoldingsUnavailable, patronHoldingsCount, out unusedPatronHoldingsCount, checkoutData, ( checkoutData.RelatedMultrel_id == itemMultrelId ) ? itemMultrelId : -2 );
										else
											AddItemCheckoutRecord( dataDirectoryInfo, tableName, statusItems,
												relatedCheckinData, holdingsData, patronNumber, batchNumber, reserveDate, true, completeAvailability,
												ref relatedIdSearchNumberOfHoldingsTotal, itemRecordId, itemMultrelId, secondDesc, firstDesc, callNum, copyStr, pubDate, effLoc, type,
												location, purpose, true, numberOfHoldingsUnavailable, patronHoldingsCount, out unusedPatronHoldingsCount, ( checkoutData.RelatedMultrel_id == itemMultrelId ) ? itemMultrelId : -2, DBNull.Value, CirculationController.ItemsToShowOptions.All );
									} while (holdingsData.MoveNext());
								}
							} while (itemForLoading.EntityForLoading.MoveNext());
						}
					} while (checkoutData.MoveNext());
				}
			} while (patronData.MoveNext());
		}

		/// <summary>
		/// Adds additional columns to patron data so they can be used in a bound datasource to a bound control better
		/// </summary>
		/// <param name="patronData">Patron data</param>
		/// <param name="dataDirectoryInfo">Directory</param>
		private static void AddFriendlyPatronFields( Patron patronData, DataDirectoryInfo dataDirectoryInfo, bool getCirculationCounts )
		{
			// Nothing is added for a null or empty set, so callers can pass an unloaded patron
			// list.
			if (patronData == null || patronData.RowCount == 0)
				return;
			// Columns.Add throws a DuplicateNameException if these names already exist, so this
			// must run only once per patron table.
			patronData.DefaultView.Table.Columns.Add( "FullName" );
			patronData.DefaultView.Table.Columns.Add( "AddressLine" );
			patronData.DefaultView.Table.Columns.Add( "CityStateZip" );
			patronData.Rewind();
			do
			{
				// Values are copied into real columns, so a bound report can read them as plain
				// fields instead of computed properties.
				patronData.SetColumn( "FullName", patronData.FullNameFirstThenLast );
				patronData.SetColumn( "AddressLine", patronData.FullAddress1 );
				// Despite its name, the CityStateZip column receives the patron counts string. Any
				// failure is swallowed, leaving the column empty for that patron; when counts are
				// not requested it stays empty for all patrons.
				try {
					if (getCirculationCounts)
						patronData.SetColumn( "CityStateZip", GetPatronCountsString( patronData.s_Patron_nbr, dataDirectoryInfo ) );
				}
				catch { }
			} while (patronData.MoveNext());
		}

		#endregion

		/// <summary>
		/// A null patron list means every patron with activity in the date range. Checkouts are
		/// loaded first, and the patron numbers are taken from them before the patrons are loaded.
		/// </summary>
		public static void ShowPatronActivityReport( DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers,
			DateTime startDate, DateTime endDate )
		{
			CheckoutData checkoutData = null;
			Patron patronsData = new Patron();
			patronsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			// Must be set before loading so the patrons, and the report groups, come out in
			// ascending patron_lst order.
			patronsData.Query.AddOrderBy( "patron_lst", WhereParameter.Dir.ASC );
			if (patronNumbers == null) {
				checkoutData = GetCheckoutData( dataDirectoryInfo, patronNumbers, startDate, endDate );
				patronNumbers = GetPatronNumbersFromCheckoutData( checkoutData );
				patronsData.LoadByPatronNumbers( patronNumbers );
			}
			else {
				patronsData.LoadByPatronNumbers( patronNumbers );
				checkoutData = GetCheckoutData( dataDirectoryInfo, patronNumbers, startDate, endDate );
			}
			AddFriendlyPatronFields( patronsData, dataDirectoryInfo, true );
			DataTable statusItems = CreateStatusItemsTable();
			Hashtable circulatableItemsHashtable = new Hashtable();
			// Collection style picks the item tables: Library uses fileunit and biblio,
			// HistoricLibrary uses biblio, and Compact uses library. Any other style leaves the
			// hashtable empty.
			switch (dataDirectoryInfo.CollectionStyle) {
			case ECollectionStyle.Library:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "fileunit" );
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "biblio" );
				break;
			case ECollectionStyle.HistoricLibrary:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "biblio" );
				break;
			case ECollectionStyle.Compact:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "library" );
				break;
			}
			// True makes the walk add activity rows rather than checkout-status rows.
			FinishLoadingPatronStatusItems( dataDirectoryInfo, patronsData, circulatableItemsHashtable, checkoutData, statusItems, true );
			DataSet ds = new DataSet();
			ds.Tables.Add( patronsData.DefaultView.Table );
			ds.Tables.Add( statusItems );
			DataColumn dataColumnParent = patronsData.DefaultView.Table.Columns["patron_nbr"];
			DataColumn dataColumnChild = statusItems.Columns[Column_PatronNumber];
			string relationName = "patronstatusitems";
			// Passing false creates no constraints, so a status row whose patron number has no
			// patron row does not make the relation throw.
			DataRelation relationship = new DataRelation( relationName, dataColumnParent, dataColumnChild, false );
			ds.Relations.Add( relationship );
			PatronCheckoutActivity report = new PatronCheckoutActivity();
			string heading = "Circulation Activity by Patron";
			string subHeading = dataDirectoryInfo.Caption;
			// DateTime.MinValue and DateTime.MaxValue mean no bound. The range is shown only when
			// at least one bound was given.
			if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
				subHeading += " (" + startDate.ToShortDateString() + "-" + endDate.ToShortDateString() + ")";
			// "patron" names the data member the report binds to; the relation name is fixed as
			// patronstatusitems.
			report.SetData( ds, "patron", heading, subHeading );
			report.CreateDocument();
			DevExpress.XtraReports.UI.ReportPrintTool prtTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			prtTool.ShowRibbonPreviewDialog();
		}

		/// <summary>
		/// With no patron list, the overdue query only chooses which patrons appear. Their data is
		/// then reloaded without the overdue filter, so each chosen patron shows all current items.
		/// When a list is given, onlyOverdue is ignored.
		/// </summary>
		public static void ShowPatronStatusReport( DataDirectoryInfo dataDirectoryInfo,
			string[] patronNumbers, /* optional */ bool onlyOverdue )
		{
			CheckoutData checkoutData = null;
			Patron patronsData = new Patron();
			patronsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			patronsData.Query.AddOrderBy( "patron_lst", WhereParameter.Dir.ASC );
			if (patronNumbers == null)
			{
				checkoutData = GetCheckoutStatusData( dataDirectoryInfo, patronNumbers, onlyOverdue );
				patronNumbers = GetPatronNumbersFromCheckoutData( checkoutData );
				patronsData.LoadByPatronNumbers( patronNumbers );
				if (onlyOverdue)
					checkoutData = GetCheckoutStatusData( dataDirectoryInfo, patronNumbers, false );
			}
			else
			{
				patronsData.LoadByPatronNumbers( patronNumbers );
				checkoutData = GetCheckoutStatusData( dataDirectoryInfo, patronNumbers, false );
			}
			AddFriendlyPatronFields( patronsData, dataDirectoryInfo, true );
			DataTable statusItems = CreateStatusItemsTable();
			Hashtable circulatableItemsHashtable = new Hashtable();
			switch (dataDirectoryInfo.CollectionStyle) {
			case ECollectionStyle.Library:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "fileunit" );
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "biblio" );
				break;
			case ECollectionStyle.HistoricLibrary:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "biblio" );
				break;
			case ECollectionStyle.Compact:
				PopulateCirculatableItems( circulatableItemsHashtable, dataDirectoryInfo, checkoutData, "library" );
				break;
			}
			// False makes the walk add checkout-status rows rather than activity rows.
			FinishLoadingPatronStatusItems( dataDirectoryInfo, patronsData, circulatableItemsHashtable, checkoutData, statusItems, false );
			DataSet ds = new DataSet();
			ds.Tables.Add( patronsData.DefaultView.Table );
			ds.Tables.Add( statusItems );
			DataColumn dataColumnParent = patronsData.DefaultView.Table.Columns["patron_nbr"];
			DataColumn dataColumnChild = statusItems.Columns[Column_PatronNumber];
			string relationName = "patronstatusitems";
			DataRelation relationship = new DataRelation( relationName, dataColumnParent, dataColumnChild, false );
			ds.Relations.Add( relationship );
			PatronCheckoutActivity report = new PatronCheckoutActivity();
			string heading = "Circulation Status by Patron";
			string subHeading = dataDirectoryInfo.Caption;
			report.SetData( ds, "patron", heading, subHeading );
			report.CreateDocument();
			DevExpress.XtraReports.UI.ReportPrintTool prtTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			prtTool.ShowRibbonPreviewDialog();
		}

        /// <summary>
        /// Reads the current row of checkoutData, so the caller positions the cursor first. Null
        /// dates come back as DBNull for DateTime columns, and an empty set returns the defaults
        /// set below.
        /// </summary>
        private static void GetPatronItemCheckoutInfo(CheckoutData checkoutData, out string thePatronNumber, out object theCheckoutDate, out object theReserveDate, out object theDueDate, out object theReturnDate, out string purpose)
        {
			thePatronNumber = "";
			theCheckoutDate = DBNull.Value;
			theReserveDate = DBNull.Value;
			theDueDate = DBNull.Value;
			theReturnDate = DBNull.Value;
			purpose = "";
			if (checkoutData.RowCount == 0)
				return;
			thePatronNumber = checkoutData.s_Patron_nbr;
            theCheckoutDate = ( checkoutData.IsColumnNull( Column_CheckoutDate ) ) ? DBNull.Value : (object)checkoutData.CheckoutDate;
			theReserveDate = ( checkoutData.IsColumnNull( Column_ReserveDate ) ) ? DBNull.Value : (object)checkoutData.ReserveDate;
			theDueDate = ( checkoutData.IsColumnNull( Column_DueDate ) ) ? DBNull.Value : (object)checkoutData.DueDate;
			theReturnDate = ( checkoutData.IsColumnNull( Column_ReturnDate ) ) ? DBNull.Value : (object)checkoutData.ReturnDate;
			purpose = checkoutData.s_Purpose;
		}

        /// <summary>
        /// Builds the schema shared by both reports and the Add methods. The relation in the report
        /// methods depends on the patron number column, and the DateTime columns accept DBNull.
        /// </summary>
        private static DataTable CreateStatusItemsTable()
        {
            DataTable statusItems = new DataTable("StatusItems");
			statusItems.Columns.AddRange(new DataColumn[] {
				new DataColumn(Column_Selected, typeof(bool)),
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
				new DataColumn(Column_BatchNumber, typeof(int))
			});
            return statusItems;
        }

        /// <summary>
        /// Only item records referenced by checkout rows for this table are loaded. The key is
        /// lower-cased to match the lookups in FinishLoadingPatronStatusItems.
        /// </summary>
        private static void PopulateCirculatableItems(Hashtable circulatableItemsHashtable, DataDirectoryInfo dataDirectoryInfo, CheckoutData checkoutData, string tableName)
        {
            tableName = tableName.ToLower();
            circulatableItemsHashtable[tableName] = GetCirculatableItems(dataDirectoryInfo, tableName, GetCheckoutRelatedRecordIds(checkoutData, tableName));
        }

        /// <summary>
        /// Uses the same collection-style switch as the reports, but each value is the record id
        /// array taken from an existing items table instead of loaded entities.
        /// </summary>
        public static Hashtable GetCirculatableItemRecordIdsHashtable(DataTable circulationItemsTable, DataDirectoryInfo dataDirectoryInfo)
        {
            Hashtable circulatableItemsHashtable = new Hashtable();
            switch (dataDirectoryInfo.CollectionStyle) {
            case ECollectionStyle.Library:
                PopulateCirculatableItemRecordIds( circulatableItemsHashtable, dataDirectoryInfo, "fileunit", circulationItemsTable );
                PopulateCirculatableItemRecordIds( circulatableItemsHashtable, dataDirectoryInfo, "biblio", circulationItemsTable );
                break;
            case ECollectionStyle.HistoricLibrary:
                PopulateCirculatableItemRecordIds( circulatableItemsHashtable, dataDirectoryInfo, "biblio", circulationItemsTable );
                break;
            case ECollectionStyle.Compact:
                PopulateCirculatableItemRecordIds( circulatableItemsHashtable, dataDirectoryInfo, "library", circulationItemsTable );
                break;
            }
            return circulatableItemsHashtable;
        }

        private static void PopulateCirculatableItemRecordIds(Hashtable circulatableItemsHashtable, DataDirectoryInfo dataDirectoryInfo, string tableName, DataTable circulationItemsTable)
        {
            tableName = tableName.ToLower();
            circulatableItemsHashtable[tableName] = GetRecordIds( circulationItemsTable, tableName );
        }

        /// <summary>
        /// Builds a checkout query scoped to this directory's database name, the item ids per table
        /// from circulationItemsTable, and an optional date range. Rows are ordered by record,
        /// batch, checkout date and return date.
        /// </summary>
        public static CheckoutData GetCheckoutData(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable, DateTime startDate, DateTime endDate)
		{
			CheckoutData cd = new CheckoutData();
			cd.ConnectionString = dataDirectoryInfo.ConnectionString;
			Hashtable circulatableRecordIds = GetCirculatableItemRecordIdsHashtable( circulationItemsTable, dataDirectoryInfo );
			cd.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
			cd.Where.DatabaseName.Value = dataDirectoryInfo.Name;
			// A single table needs no grouping, so the entity's own TableName and RelatedRecord_id
			// parameters are set directly.
			if (circulatableRecordIds.Count == 1)
			{
				foreach (string tableName in circulatableRecordIds.Keys)
				{
					cd.Where.TableName.Value = tableName;
					cd.Where.TableName.Operator = WhereParameter.Operand.Equal;
					// The cast requires GetRecordIds to return an int array. An empty array uses
					// RelatedRecord_id = -1 instead of an empty IN list.
					if (((int[])circulatableRecordIds[tableName]).Length == 0)
					{
						cd.Where.RelatedRecord_id.Value = -1;
						cd.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
					}
					else
					{
						cd.Where.RelatedRecord_id.Value = RedString.GetInClause( (int[])circulatableRecordIds[tableName] );
						cd.Where.RelatedRecord_id.Operator = WhereParameter.Operand.In;
					}
				}
			}
			else
			{
				// Several tables produce ((TableName = a AND id IN ...) OR (TableName = b AND
				// ...)), ANDed with the database name.
				bool firstTime = true;
				cd.Query.AddConjunction( WhereParameter.Conj.And );
				cd.Query.OpenParenthesis();
				foreach (string tableName in circulatableRecordIds.Keys)
				{
					WhereParameter tableNameWP, relatedRecordIdWP;
					if (firstTime) {
						firstTime = false;
						cd.Query.OpenParenthesis();
						// The first group uses the entity's own parameters; later groups take
						// tear-off copies, so each table gets its own pair of parameters instead
						// of overwriting the first.
						tableNameWP = EntityTools.GetEntityWhereParameter( cd, Column_TableName );
						relatedRecordIdWP = EntityTools.GetEntityWhereParameter( cd, "RelatedRecord_id" );
					} else {
						cd.Query.AddConjunction( WhereParameter.Conj.Or );
						cd.Query.OpenParenthesis();
						tableNameWP = EntityTools.GetTearOffParameter( cd, Column_TableName );
						relatedRecordIdWP = EntityTools.GetTearOffParameter( cd, "RelatedRecord_id" );
					}
					tableNameWP.Value = tableName;
					tableNameWP.Operator = WhereParameter.Operand.Equal;
					if (((int[])circulatableRecordIds[tableName]).Length == 0) {
						relatedRecordIdWP.Value = -1;
						relatedRecordIdWP.Operator = WhereParameter.Operand.Equal;
					} else {
						relatedRecordIdWP.Value = RedString.GetInClause( (int[])circulatableRecordIds[tableName] );
						relatedRecordIdWP.Operator = WhereParameter.Operand.In;
					}
					cd.Query.CloseParenthesis();
				}
				cd.Query.CloseParenthesis();
			}
			if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
			{
				// The stored values carry a time of day, so a checkout on the end day at 15:00
				// would fall outside a Between ending at midnight. Moving the end to the next day
				// includes that day.
				endDate = endDate.AddDays( 1 ); // Because our fields are datetime, we pretty much always loose the last day unless they indicate the end date as the next day from the last
				cd.Query.AddConjunction( WhereParameter.Conj.And );
				cd.Query.OpenParenthesis();
				// A row matches when any one of its checkout, reserve or return dates falls in the
				// range, because the three Between clauses are ORed inside one parenthesis.
				cd.Where.CheckoutDate.BetweenBeginValue = startDate;
				cd.Where.CheckoutDate.BetweenEndValue = endDate;
                cd.Where.CheckoutDate.Operator = WhereParameter.Operand.Between;
				cd.Where.CheckoutDate.Conjuction = WhereParameter.Conj.Or;
				cd.Where.ReserveDate.BetweenBeginValue = startDate;
				cd.Where.ReserveDate.BetweenEndValue = endDate;
                cd.Where.ReserveDate.Operator = WhereParameter.Operand.Between;
				cd.Where.ReserveDate.Conjuction = WhereParameter.Conj.Or;
				cd.Where.ReturnDate.BetweenBeginValue = startDate;
				cd.Where.ReturnDate.BetweenEndValue = endDate;
                cd.Where.ReturnDate.Operator = WhereParameter.Operand.Between;
				cd.Where.ReturnDate.Conjuction = WhereParameter.Conj.Or;
				cd.Query.CloseParenthesis();
			}
			// This ordering groups each item's rows by batch, then lists them in checkout and
			// return order for the per-item walk.
			cd.Query.AddOrderBy( "RelatedRecord_id", WhereParameter.Dir.ASC );
			cd.Query.AddOrderBy( "CheckoutBatchNumber", WhereParameter.Dir.ASC );
			cd.Query.AddOrderBy( Column_CheckoutDate, WhereParameter.Dir.ASC );
			cd.Query.AddOrderBy( Column_ReturnDate, WhereParameter.Dir.ASC );
			cd.Query.Load();
			return cd;
		}
	}
}
