/*
 * Finds overdue checkouts, lists them in a review dialog, and then emails or prints overdue memos
 * for them. The two GetOverdueCheckoutData overloads build and load a dOOdads query on
 * CheckoutData, starting from patron numbers or from a table of circulation items. The
 * ShowOverdueItemsReport overloads load the matching patrons and pass both entities to the third
 * overload. That overload fills NewlyAvailableItemsTable and patronsWithNewlyAvailableItems
 * through FinishLoadingOverdueItems and opens the dialog. PerformOverdueItemActions later reads
 * that shared state, including each row's Action column, so it only has useful data after a report
 * has been loaded.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
	using System;
	using System.Data;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;

	using Alvavik.SystemFramework;
	using Alvavik.WinUIHybrid;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Interfaces;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.WinUIHybrid.Forms;
	using Alvavik.WinUIHybrid.Reports;

	using MyGeneration.dOOdads;

	using DevExpress.XtraReports.UI;
	using System.Data.SqlTypes;

	public partial class CirculationController
	{
		/// <summary>
		/// Returns checkouts in this data directory with status "O" and a due date before the
		/// cutoff, limited to the tables and related record ids reported as overdue for the given
		/// patrons. When several tables are involved, the table/id filters become a parenthesised
		/// Or group joined to the other filters with And, for example: AND ((TableName = biblio AND
		/// RelatedRecord_id IN ids1) OR (TableName = fileunit AND RelatedRecord_id IN ids2)).
		/// </summary>
		public static CheckoutData GetOverdueCheckoutData(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, DateTime startDate, DateTime endDate)
		{
			CheckoutData _checkoutData = new CheckoutData();
			_checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

			_checkoutData.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
			_checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

			_checkoutData.Where.Status.Value = "O"; 
			_checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

			// DateTime.MinValue means no start date, so today becomes the cutoff; with LessThan,
			// an item due exactly on the cutoff is not included.
			_checkoutData.Where.DueDate.Value = startDate == DateTime.MinValue ? DateTime.Today : startDate;
			_checkoutData.Where.DueDate.Operator = WhereParameter.Operand.LessThan;

			string[] overdueTableNames = GetOverdueTableNames(dataDirectoryInfo, patronNumbers, startDate);

			if (overdueTableNames.Length == 0)
			{
				// With no overdue tables, the query filters on record id -1 instead of having no
				// id filter, which would otherwise return every overdue checkout in the database.
				_checkoutData.Where.RelatedRecord_id.Value = -1;
				_checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				// A single table needs no grouping, so the entity's own TableName and
				// RelatedRecord_id filters are used; the loop runs exactly once.
				if (overdueTableNames.Length == 1)
				{
					foreach (string overdueTable in overdueTableNames)
					{
						_checkoutData.Where.TableName.Value = overdueTable;
						_checkoutData.Where.TableName.Operator = WhereParameter.Operand.Equal;

						int[] relatedOverdueRecordIds = GetRelatedOverdueRecordIds(dataDirectoryInfo, patronNumbers, overdueTable, startDate);

						_checkoutData.Where.RelatedRecord_id.Value = RedString.GetInClause(relatedOverdueRecordIds);
						_checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.In;
					}
				}
				else
				{
					// The first table group uses the entity's own where parameters and every later
					// group uses tear-off parameters, so each group has its own
					// TableName/RelatedRecord_id pair.
					bool first = true;
					// The And joins the whole table group to the DatabaseName, Status and DueDate
					// filters; the outer parenthesis keeps the Or terms inside the group.
					_checkoutData.Query.AddConjunction(WhereParameter.Conj.And);
					_checkoutData.Query.OpenParenthesis();
					foreach (string overdueTable in overdueTableNames)
					{
						WhereParameter tableParameter;
						WhereParameter idParameter;

						if (first)
						{
							first = false;

							_checkoutData.Query.OpenParenthesis();
							tableParameter = EntityTools.GetEntityWhereParameter(_checkoutData, Column_TableName);
							idParameter = EntityTools.GetEntityWhereParameter(_checkoutData, "RelatedRecord_id");
						}
						else
						{
							// Each later group is joined with Or, so a checkout matches if it fits
							// any one table's id list.
							_checkoutData.Query.AddConjunction(WhereParameter.Conj.Or);
							_checkoutData.Query.OpenParenthesis();
							tableParameter = EntityTools.GetTearOffParameter(_checkoutData, Column_TableName);
							idParameter = EntityTools.GetTearOffParameter(_checkoutData, "RelatedRecord_id");
						}

						tableParameter.Value = overdueTable;
						tableParameter.Operator = WhereParameter.Operand.Equal;

						int[] relatedOverdueRecordIds = GetRelatedOverdueRecordIds(dataDirectoryInfo, patronNumbers, overdueTable, startDate);

						idParameter.Value = RedString.GetInClause(relatedOverdueRecordIds);
						idParameter.Operator = WhereParameter.Operand.In;

						// Closes this table's group; it pairs with the OpenParenthesis above, and
						// the outer group is closed after the loop.
						_checkoutData.Query.CloseParenthesis();
					}

					_checkoutData.Query.CloseParenthesis();
				}
			}

			// Newest checkouts come first, and checkouts with equal checkout dates are ordered by
			// reserve date, earliest first.
			_checkoutData.Query.AddOrderBy(Column_CheckoutDate, WhereParameter.Dir.DESC);
			_checkoutData.Query.AddOrderBy(Column_ReserveDate, WhereParameter.Dir.ASC);

			_checkoutData.Query.Load();

			return _checkoutData;
		}

		/// <summary>
		/// Same query as the patron-number overload, but the table names and record ids come from a
		/// circulation items table rather than from a patron lookup. A null table means all
		/// circulation items in the directory; otherwise the filters are read from the copy
		/// returned by CloneTable.
		/// </summary>
		public static CheckoutData GetOverdueCheckoutData(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable, DateTime startDate, DateTime endDate)
		{
			CheckoutData _checkoutData = new CheckoutData();
			_checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

			_checkoutData.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
			_checkoutData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

			_checkoutData.Where.Status.Value = "O"; 
			_checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;

			_checkoutData.Where.DueDate.Value = startDate == DateTime.MinValue ? DateTime.Today : startDate;
			_checkoutData.Where.DueDate.Operator = WhereParameter.Operand.LessThan;

			if (circulationItemsTable == null)
			{
				circulationItemsTable = GetAllCirculationItems(dataDirectoryInfo);
			}
			else
			{
				circulationItemsTable = CloneTable(circulationItemsTable);
			}

			string[] overdueTableNames = GetTableNames(circulationItemsTable);
			if (overdueTableNames.Length == 0)
			{
				_checkoutData.Where.RelatedRecord_id.Value = -1;
				_checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				if (overdueTableNames.Length == 1)
				{
					foreach (string overdueTable in overdueTableNames)
					{
						_checkoutData.Where.TableName.Value = overdueTable;
						_checkoutData.Where.TableName.Operator = WhereParameter.Operand.Equal;

						int[] relatedOverdueRecordIds = GetRelatedRecordIds(circulationItemsTable, overdueTable);

						_checkoutData.Where.RelatedRecord_id.Value = RedString.GetInClause(relatedOverdueRecordIds);
						_checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.In;
					}
				}
				else
				{
					bool first = true;
					_checkoutData.Query.AddConjunction(WhereParameter.Conj.And);
					_checkoutData.Query.OpenParenthesis();
					foreach (string overdueTable in overdueTableNames)
					{
						WhereParameter tableParameter;
						WhereParameter idParameter;

						if (first)
						{
							first = false;

							_checkoutData.Query.OpenParenthesis();
							tableParameter = EntityTools.GetEntityWhereParameter(_checkoutData, Column_TableName);
							idParameter = EntityTools.GetEntityWhereParameter(_checkoutData, "RelatedRecord_id");
						}
						else
						{
							_checkoutData.Query.AddConjunction(WhereParameter.Conj.Or);
							_checkoutData.Query.OpenParenthesis();
							tableParameter = EntityTools.GetTearOffParameter(_checkoutData, Column_TableName);
							idParameter = EntityTools.GetTearOffParameter(_checkoutData, "RelatedRecord_id");
						}

						tableParameter.Value = overdueTable;
						tableParameter.Operator = WhereParameter.Operand.Equal;

						int[] relatedOverdueRecordIds = GetRelatedRecordIds(circulationItemsTable, overdueTable);

						idParameter.Value = RedString.GetInClause(relatedOverdueRecordIds);
						idParameter.Operator = WhereParameter.Operand.In;

						_checkoutData.Query.CloseParenthesis();
					}

					_checkoutData.Query.CloseParenthesis();
				}
			}

			_checkoutData.Query.AddOrderBy(Column_CheckoutDate, WhereParameter.Dir.DESC);
			_checkoutData.Query.AddOrderBy(Column_ReserveDate, WhereParameter.Dir.ASC);

			_checkoutData.Query.Load();

			return _checkoutData;
		}

		/// <summary>
		/// Patrons are ordered by patron_lst. With null patron numbers, overdue checkouts for every
		/// patron are loaded first and the patron list is taken from them; otherwise the given
		/// patrons are loaded directly and checkouts are limited to them.
		/// </summary>
		public void ShowOverdueItemsReport(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, DateTime startDate, DateTime endDate)
		{
			CheckoutData checkoutData = null;

			Patron patronData = new Patron();
			patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];

			patronData.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);

			if (patronNumbers == null)
			{
				checkoutData = GetOverdueCheckoutData(dataDirectoryInfo, patronNumbers, startDate, endDate);
				patronNumbers = GetPatronNumbersFromCheckoutData(checkoutData);
				patronData.LoadByPatronNumbers(patronNumbers);
			}
			else
			{
				patronData.LoadByPatronNumbers(patronNumbers);
				checkoutData = GetOverdueCheckoutData(dataDirectoryInfo, patronNumbers, startDate, endDate);
			}

			ShowOverdueItemsReport(checkoutData, patronData);
		}
		/// <summary>
		/// The patron set is always taken from the loaded checkout rows, so only patrons with
		/// overdue checkouts are loaded.
		/// </summary>
		public void ShowOverdueItemsReport(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable, DateTime startDate, DateTime endDate)
		{
			CheckoutData checkoutData = null;

			Patron patronData = new Patron();
			patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];

			patronData.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);

			checkoutData = GetOverdueCheckoutData(dataDirectoryInfo, circulationItemsTable, startDate, endDate);

			string[] patronNumbers = GetPatronNumbersFromCheckoutData(checkoutData);
			patronData.LoadByPatronNumbers(patronNumbers);

			ShowOverdueItemsReport(checkoutData, patronData);
		}
		/// <summary>
		/// Rebuilds the shared patron hashtable and NewlyAvailableItemsTable from the given
		/// checkouts and patrons, picks the item sources by the directory's collection style, and
		/// either reports that nothing is overdue or opens the review form on this controller.
		/// </summary>
		public void ShowOverdueItemsReport(CheckoutData _checkoutData, Patron _patronData)
		{
			// PerformOverdueItemActions later loops over this hashtable, so it is replaced on each
			// report run.
			patronsWithNewlyAvailableItems = new Hashtable();

			// The row filter is cleared before the rows, so that the Count check below sees every
			// new row and not a filter left over from PerformOverdueItemActions.
			NewlyAvailableItemsTable.DefaultView.RowFilter = "";
			NewlyAvailableItemsTable.Rows.Clear();

			AddFriendlyPatronFields(_patronData, dataDirectoryInfo, false);

			Hashtable circulatableItemsHashtable = new Hashtable();

			// Both loads fileunit and biblio items, BiblioOnly loads biblio, and Library loads
			// library items; any other style leaves the hashtable empty.
			switch (dataDirectoryInfo.CollectionStyle)
			{
				case ECollectionStyle.Both:
				{
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "fileunit");
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "biblio");
				}
				break;

				case ECollectionStyle.BiblioOnly:
				{
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "biblio");
				}
				break;

				case ECollectionStyle.Library:
				{
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "library");
				}
				break;
			}

			FinishLoadingOverdueItems(_patronData, circulatableItemsHashtable, _checkoutData, this.NewlyAvailableItemsTable);

			if (NewlyAvailableItemsTable.DefaultView.Count == 0)
			{
				QuickForms.NormalMessage("There are no overdue items for the given report selections.");
				return;
			}

			// Sorting by patron and then item keeps each patron's rows together in the dialog.
			NewlyAvailableItemsTable.DefaultView.Sort = "PatronNumber,ItemNumber";

			FormCirculationNewlyAvailableItems formCirculationNewlyAvailableItems = new FormCirculationNewlyAvailableItems(this, true);
			formCirculationNewlyAvailableItems.ShowDialog();
		}

		/// <summary>
		/// For each patron, collects the distinct record ids of that patron's checkouts, grouped by
		/// lower-cased table name. For each of those records, adds one or more rows per
		/// circulatable item to NewlyAvailableItemsTable through AddItemCheckoutRecord. Holdings
		/// and circulation entities are loaded once per table and reused for later patrons.
		/// </summary>
		private void FinishLoadingOverdueItems(Patron patronData, Hashtable circulatableItemsHashtable, CheckoutData checkoutData, DataTable newlyAvailableItemsTable)
		{
			Hashtable holdingsRecords = new Hashtable();
			Hashtable circulationRecords = new Hashtable();

			patronData.Rewind();
			if (patronData.RowCount > 0)
			{
				do
				{
					Hashtable relatedTableNames = new Hashtable();

					string patronNumber = patronData.s_Patron_nbr.Trim();

					bool reservesOnly;
					int dueDateDays = GetDueDateDays(dataDirectoryInfo, patronData.s_Patron_typ, out reservesOnly);

					// Single quotes are doubled so a patron number that contains a quote still
					// gives a valid DataView filter expression.
					checkoutData.DefaultView.RowFilter = "Patron_nbr = '" + patronData.s_Patron_nbr.ToString().Replace("'", "''").Trim() + "'";

					checkoutData.Rewind();
					if (checkoutData.RowCount > 0)
					{
						do
						{
							// Keys are lower-cased, so table names that differ only in case share
							// one list; Contains keeps a record id from being listed twice when a
							// patron has several checkouts of the same record.
							if (relatedTableNames[checkoutData.s_TableName.ToLower()] == null)
							{
								relatedTableNames[checkoutData.s_TableName.ToLower()] = new ArrayList();
							}

							if (!((ArrayList)relatedTableNames[checkoutData.s_TableName.ToLower()]).Contains(checkoutData.RelatedRecord_id))
							{
								((ArrayList)relatedTableNames[checkoutData.s_TableName.ToLower()]).Add(checkoutData.RelatedRecord_id);
							}
						}
						while (checkoutData.MoveNext());
					}

					foreach (string tableName in relatedTableNames.Keys)
					{
						ICirculatable circulatableItems = (ICirculatable)circulatableItemsHashtable[tableName];
						circulatableItems.EntityForLoading.DefaultView.RowFilter = "";

						ArrayList recordIds = GetICirculatableRecordIds(circulatableItems);

						// Cached per table across patrons, because recordIds depends only on the
						// table's circulatable items and not on the patron.
						SupplementalDataBase holdingsEntity = holdingsRecords[tableName] as SupplementalDataBase;
						if (holdingsEntity == null)
						{
							holdingsEntity = GetHoldingsData(dataDirectoryInfo, recordIds, tableName);
							holdingsRecords[tableName] = holdingsEntity;
						}

						CheckoutData circulationEntity = circulationRecords[tableName] as CheckoutData;
						if (circulationEntity == null)
						{
							circulationEntity = GetCheckoutData(dataDirectoryInfo, tableName, recordIds, 0, ItemsToShowOptions.All, null);
							circulationRecords[tableName] = circulationEntity;
						}

						foreach (int id in (ArrayList)relatedTableNames[tableName])
						{
							// Narrows the checkout view to this record, so that RelatedMultrel_id,
							// which is read later when rows are added, refers to this checkout.
							checkoutData.DefaultView.RowFilter = "TableName = '" + tableName + "' and RelatedRecord_id = " + id.ToString();

							checkoutData.Rewind();

							circulatableItems.EntityForLoading.DefaultView.RowFilter = circulatableItems.PrimaryKeyColumn + " = " + id.ToString();

							int itemSeqNumber = 0;
							circulatableItems.EntityForLoading.Rewind();
							if (circulatableItems.EntityForLoading.RowCount > 0)
							{
								do
								{
									int itemRecordId;
									int itemMultrelId;
									string itemNumber;
									string itemTitle;
									string itemAuthor;
									string itemBarcode;
									string itemCircStatus;
									string itemType;
									GetItemInfoFromEntity(circulatableItems, out itemRecordId, out itemMultrelId, out itemNumber, out itemTitle, out itemAuthor, out itemBarcode, out itemCircStatus, out itemType);

									if (holdingsEntity != null)
									{
										// Limits the holdings view to the current item's record,
										// so the counts and the holding loop below cover only that
										// item's holdings.
										holdingsEntity.DefaultView.RowFilter = "Record_id = " + itemRecordId.ToString();
										holdingsEntity.Rewind();
									}
									int totalNumberCirculatableHoldings = CheckoutData.GetNumberOfCirculatableHoldings(holdingsEntity);

									string unavailableBarcode;
									int totalCheckedOutHoldings = CheckoutData.GetUnavailableCount(circulationEntity, tableName, itemRecordId, totalNumberCirculatableHoldings, patronNumber, out unavailableBarcode);

									int totalSuspendedHoldingsAutoWithMulitrel = 0;
									int totalUnsuspendedHoldingsAutoWithMulitrel = 0;

									// For example, 3 circulatable holdings with 2 unavailable
									// leaves 1 available.
									int totalHoldingsAvailable = totalNumberCirculatableHoldings - totalCheckedOutHoldings;

									CirculationAvailability availability = new CirculationAvailability(patronNumber, reservesOnly,
										CirculationHoldingTypes.AutoRenewalNotAvailable,
										itemCircStatus,
										CirculationAvailabilityFlagsEnum.None,
										0,
										0,
										totalSuspendedHoldingsAutoWithMulitrel,
										totalHoldingsAvailable);

									// Patrons are cached under their lower-cased, trimmed number.
									// On first sight the patron's s_User_1 is set to the reminder
									// text that the memos substitute for
									// <CirculationPeriodReminder>: for 14 days it becomes
									// "Remember that the circulation period is 14 days.", and for
									// 1 day or less it is empty.
									Patron _patronData = patronsWithNewlyAvailableItems[patronNumber.ToLower().Trim()] as Patron;
									if (_patronData == null)
									{
										_patronData = GetPatronInfo(patronNumber);
										if (_patronData != null)
										{
											bool _reservesOnly;
											int _dueDateDays = GetDueDateDays(dataDirectoryInfo, _patronData.s_Patron_typ, out _reservesOnly);

											_patronData.s_User_1 = _dueDateDays > 1 ? "Remember that the circulation period is " + _dueDateDays.ToString() + " days." : "";
										}
										patronsWithNewlyAvailableItems[patronNumber.ToLower().Trim()] = _patronData;
									}

									// Each row defaults to a printed memo; the configured default
									// action is used only when SMTP is supported and the loaded
									// patron has a valid email address.
									string actionFilterValue = "Print Memo";
									if (SystemOptions.SMTPEmailSupported && patronData.HasValidEmailAddress)
									{
										actionFilterValue = SystemOptions.Instance.DefaultItemAvailableAction;
									}

									// With no holdings, or with more than one, a single summary
									// row is added for the item: "[Any of N]" when there are
									// several, where N is the circulatable holding count, and
									// HoldingInfo_Only otherwise. When there is exactly one
									// holding, only the per-holding row below is added. A multrel
									// id of -2 is passed unless the checkout's RelatedMultrel_id
									// equals the item's.
									if (holdingsEntity == null || holdingsEntity.RowCount == 0 || holdingsEntity.RowCount > 1)
									{
										string holdingsInfo;
										if (holdingsEntity != null && holdingsEntity.RowCount > 1)
										{
											holdingsInfo = "[Any of " + totalNumberCirculatableHoldings + "]";
											availability.CirculationHoldingType = CirculationHoldingTypes.AutoRenewalNotAvailableAny;
										}
										else
										{
											holdingsInfo = HoldingInfo_Only;
											availability.CirculationHoldingType = CirculationHoldingTypes.AutoRenewalNotAvailableOnly;
										}

										string purpose = CheckoutData.GetPurpose(circulationEntity, patronNumber);

										AddItemCheckoutRecord(
											dataDirectoryInfo,
											tableName, 
											NewlyAvailableItemsTable,
											circulationEntity, holdingsEntity, patronNumber,
											-1, System.DBNull.Value, true,
											availability,
											ref itemSeqNumber,
											itemRecordId, itemMultrelId,
											holdingsInfo, itemNumber,
											itemTitle, itemAuthor,
											itemBarcode, itemCircStatus, itemType,
											unavailableBarcode,
											purpose, true,
											0, 0,
											out totalSuspendedHoldingsAutoWithMulitrel,
											checkoutData.RelatedMultrel_id == itemMultrelId ? itemMultrelId : -2,
											actionFilterValue,
											ItemsToShowOptions.All);
									}

									// Adds one row per holding, using the holding's own multrel
									// id, Cat_fld1 as holding info, Cat_fld2 as barcode and
									// Cat_fld3 as circulation status. The suspended count from the
									// summary call above is passed into each of these calls.
									if (holdingsEntity != null && holdingsEntity.RowCount > 0)
									{
										do
										{
											itemMultrelId = ((_multrel)holdingsEntity).Id;
											string holdingsInfo = ((_multrel)holdingsEntity).s_Cat_fld1;
											itemBarcode = ((_multrel)holdingsEntity).s_Cat_fld2;
											itemCircStatus = ((_multrel)holdingsEntity).s_Cat_fld3;

											availability = new CirculationAvailability(patronNumber, reservesOnly,
												holdingsEntity.RowCount == 1 ? CirculationHoldingTypes.AutoRenewalAvailableOnly : CirculationHoldingTypes.AutoRenewalAvailableAny,
												itemCircStatus,
												CirculationAvailabilityFlagsEnum.None,
												0,
												0,
												totalSuspendedHoldingsAutoWithMulitrel,
												totalHoldingsAvailable);


											string purpose = CheckoutData.GetPurpose(circulationEntity, patronNumber);

											AddItemCheckoutRecord(
												dataDirectoryInfo,
												tableName, 
												NewlyAvailableItemsTable,
												circulationEntity, holdingsEntity, patronNumber,
												-1, System.DBNull.Value, true,
												availability,
												ref itemSeqNumber,
												itemRecordId, itemMultrelId,
												holdingsInfo, itemNumber,
												itemTitle, itemAuthor,
												itemBarcode, itemCircStatus, itemType,
												unavailableBarcode,
												purpose, true,
												totalHoldingsAvailable, totalSuspendedHoldingsAutoWithMulitrel,
												out totalUnsuspendedHoldingsAutoWithMulitrel,
												checkoutData.RelatedMultrel_id == itemMultrelId ? itemMultrelId : -2,
												actionFilterValue,
												ItemsToShowOptions.All);
										}
										while (holdingsEntity.MoveNext());
									}
								}
								while (circulatableItems.EntityForLoading.MoveNext());
							}
						}
					}
				} while (patronData.MoveNext());		
			}
		}

		/// <summary>
		/// Fills out properties for a circulation item from the current row of the circulatable entity.
		/// This function is used by FinishLoadingOverdueItems.
		/// </summary>
		private static void GetItemInfoFromEntity(ICirculatable circulatableItems,
			out int itemRecordId,
			out int itemMultrelId,
			out string itemNumber,
			out string itemTitle,
			out string itemAuthor,
			out string itemBarcode,
			out string itemCircStatus,
			out string itemType)
		{
			// Reads the current row of EntityForLoading. The multrel id is always 0 here and is
			// replaced later by holding ids. Author, barcode and status become "" when the column
			// is missing or null, but the title is cast directly.
			itemRecordId = (int)circulatableItems.EntityForLoading.GetColumn(circulatableItems.PrimaryKeyColumn);
			itemMultrelId = 0;
			itemNumber = circulatableItems.ItemNumber;
			itemTitle = (string)circulatableItems.EntityForLoading.GetColumn(circulatableItems.TitleColumn);

			if (circulatableItems.HasAuthorColumn && !circulatableItems.EntityForLoading.IsColumnNull(circulatableItems.AuthorColumn))
			{
				itemAuthor = (string)circulatableItems.EntityForLoading.GetColumn(circulatableItems.AuthorColumn);
			}
			else
			{
				itemAuthor = "";
			}

			if (circulatableItems.HasBarCodeColumn && !circulatableItems.EntityForLoading.IsColumnNull(circulatableItems.BarCodeColumn))
			{
				itemBarcode = (string)circulatableItems.EntityForLoading.GetColumn(circulatableItems.BarCodeColumn);
			}
			else
			{
				itemBarcode = "";
			}

			if (circulatableItems.HasCircStatusColumn && !circulatableItems.EntityForLoading.IsColumnNull(circulatableItems.CircStatusColumn))
			{
				itemCircStatus = (string)circulatableItems.EntityForLoading.GetColumn(circulatableItems.CircStatusColumn);
			}
			else
			{
				itemCircStatus = "";
			}

			itemType = "Item";

			// For fileunit rows, a number containing a dot is a file unit and any other is a
			// container: "12.3" gives File Unit, "12" gives Container.
			if (circulatableItems.EntityForLoading.MappingName.ToLower() == "fileunit")
			{
				string fileUnitNumber = (string)circulatableItems.EntityForLoading.GetColumn("fileunit_nbr");
				if (fileUnitNumber.Contains("."))
				{
					itemType = "File Unit";
				} 
				else
				{
					itemType = "Container";
				}
			}
		}

		/// <summary>
		/// Carries out the actions chosen in NewlyAvailableItemsTable for each patron collected by
		/// the last report. The first pass sends one HTML email per patron. The second pass gathers
		/// every printed memo into one report, and rows marked "Email and Print Memo" appear in
		/// both passes. It then shows the counts, opens a print preview if any memos are to be
		/// printed, and returns true.
		/// </summary>
		public bool PerformOverdueItemActions()
		{
			DateTime dt = UserLog.GetDatabaseServerCurrentTime();

			string bodyOfMessage;

			int emailedPatrons = 0;
			int emailedItems = 0;
			int printedPatrons = 0;
			int printedItems = 0;
			int ignoredItems = 0;

			foreach (Patron patronData in patronsWithNewlyAvailableItems.Values)
			{
				// Quotes are doubled for the filter; only rows whose action includes email are
				// selected for this patron.
				this.NewlyAvailableItemsTable.DefaultView.RowFilter = "PatronNumber = '" + patronData.s_Patron_nbr.ToString().Replace("'", "''") + "' and Action in ('Email', 'Email and Print Memo')";

				if (this.NewlyAvailableItemsTable.DefaultView.Count > 0)
				{
					// A new dataset is created for each patron, so each email holds only that
					// patron's items.
					DataSet memoOfOverdueItemsDataSet = GetMemoOfOverdueItemsDataSet();
					// Emails use FullName, while printed memos use FullNameAndAddress; the main
					// message has its reminder placeholder replaced with the text stored in
					// s_User_1.
					memoOfOverdueItemsDataSet.Tables["patrons"].Rows.Add(
						new object[]{patronData.s_Patron_nbr, 
										  				  patronData.FullName, 
										  	  SystemOptions.Instance.CirculationOverdueMainMessage.Replace("<CirculationPeriodReminder>", patronData.s_User_1)});

					for (int i = 0; i < this.NewlyAvailableItemsTable.DefaultView.Count; i++)
					{
						DataRowView row = NewlyAvailableItemsTable.DefaultView[i];
						// Title and author are joined with "/", so an item with no author ends
						// with a bare slash.
						memoOfOverdueItemsDataSet.Tables["items"].Rows.Add(
							new object[]{ patronData.s_Patron_nbr,
												row[Column_ItemNumber], 
												row[Column_ItemTitle] + "/" + row[Column_ItemAuthor], 
												row[Column_CheckoutDate],
												row[Column_DueDate]});
					}
					emailedPatrons++;
					emailedItems += this.NewlyAvailableItemsTable.DefaultView.Count;

					MemoOfOverdueItems report = new MemoOfOverdueItems();
					report.SetData(memoOfOverdueItemsDataSet, "patrons");

					using (MemoryStream memoryStream = new MemoryStream())
					{
						// The report is rendered to HTML in memory; the stream is rewound to the
						// start because the export leaves its position at the end.
						report.ExportToHtml(memoryStream);
						memoryStream.Seek(0, SeekOrigin.Begin);
						StreamReader textReader = new StreamReader(memoryStream);

						bodyOfMessage = textReader.ReadToEnd();
					}
					// Without a circulation "from" address no email is sent, and this patron is
					// taken back out of the emailed-patron count.
					if (!RedString.Empty(SystemOptions.Instance.EmailCirculationFromAddress))
					{
						RedEmail.SendEmail(SystemOptions.Instance.SMTPOption, SystemOptions.Instance.EmailCirculationFromAddress, patronData.EmailAddress, "Notice of Items Overdue", bodyOfMessage, true, SystemOptions.Instance.EmailCirculationBCCAddress);
					}
					else
					{
						emailedPatrons--;
					}
				}
			}

			// A single dataset collects every patron to be printed, so all printed memos come out
			// as one report.
			DataSet memoOfOverdueItemsDataSetNoEmail = GetMemoOfOverdueItemsDataSet();

			foreach (Patron patronData in patronsWithNewlyAvailableItems.Values)
			{
				this.NewlyAvailableItemsTable.DefaultView.RowFilter = "PatronNumber = '" + patronData.s_Patron_nbr.ToString().Replace("'", "''") + "' and Action in ('Print Memo', 'Email and Print Memo')";

				if (this.NewlyAvailableItemsTable.DefaultView.Count > 0)
				{
					memoOfOverdueItemsDataSetNoEmail.Tables["patrons"].Rows.Add(
						new object[]{patronData.s_Patron_nbr, 
										  patronData.FullNameAndAddress, 
										  SystemOptions.Instance.CirculationOverdueMainMessage.Replace("<CirculationPeriodReminder>", patronData.s_User_1)});

					for (int i = 0; i < this.NewlyAvailableItemsTable.DefaultView.Count; i++)
					{
						DataRowView row = NewlyAvailableItemsTable.DefaultView[i];
						memoOfOverdueItemsDataSetNoEmail.Tables["items"].Rows.Add(
							new object[]{patronData.s_Patron_nbr,
												row[Column_ItemNumber], 
												row[Column_ItemTitle] + "/" + row[Column_ItemAuthor], 
												row[Column_CheckoutDate],
												row[Column_DueDate]});
					}
					printedPatrons++;
					printedItems += this.NewlyAvailableItemsTable.DefaultView.Count;
				}
			}

			// Rows marked "Do nothing" are only counted for the summary.
			this.NewlyAvailableItemsTable.DefaultView.RowFilter = "Action = 'Do nothing'";
			ignoredItems = this.NewlyAvailableItemsTable.DefaultView.Count;

			ShowOverdueItemsResults(emailedPatrons, emailedItems, printedPatrons, printedItems, ignoredItems);

			// The print preview opens only when at least one patron has rows to print.
			if (printedPatrons > 0)
			{
				MemoOfOverdueItems reportNoEmail = new MemoOfOverdueItems();
				reportNoEmail.SetData(memoOfOverdueItemsDataSetNoEmail, "patrons");

				ReportPrintTool printTool = new ReportPrintTool(reportNoEmail);
				printTool.ShowRibbonPreviewDialog();
			}

			return true;
		}
	}
}
