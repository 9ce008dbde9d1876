/*
 * Finds reserved items that have become available for the patrons who reserved them, shows them in
 * a form, then emails patrons or prints memos about them; it also queries overdue checkouts.
 * GetAvailableReservedCheckoutData loads checkout rows for the current items, the report overloads
 * load the matching patrons, and FinishLoadingAvailableReservedItems walks patrons, tables,
 * records and holdings, calling AddNewlyAvailableItem for each available one. That step fills the
 * shared NewlyAvailableItemsTable and the patronsWithNewlyAvailableItems cache, which
 * PerformNewlyAvailableItemActions reads later, so a report must be built before the actions run.
 * The overdue helpers build parameterized SQL through GetOverdueParameters.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;
using AMS.Profile;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using Alvavik.WinUIHybrid.Reports;
using System.IO;

namespace Alvavik.WinUIHybrid.Controllers
{
	public partial class CirculationController
	{
		// this method gets all checkout records for the given patron that have a related record id (Circulatable Info) in it.
		public static CheckoutData GetAvailableReservedCheckoutData(DataDirectoryInfo dataDirectoryInfo, DataTable circulationItemsTable)
		{
			// Checkout rows are restricted to this data directory's database name and to any
			// Status other than "R"; the table and record filters below are added to these with
			// AND.
			CheckoutData resultData = new CheckoutData();
			resultData.ConnectionString = dataDirectoryInfo.ConnectionString;

			resultData.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
			resultData.Where.DatabaseName.Value = dataDirectoryInfo.Name;

			resultData.Where.Status.Value = "R";
			resultData.Where.Status.Operator = WhereParameter.Operand.NotEqual;

			if (circulationItemsTable == null)
			{
				// With no table passed in, every circulation item of the directory is loaded;
				// otherwise the caller's table goes through CloneTable before its table names and
				// record ids are read.
				circulationItemsTable = GetAllCirculationItems(dataDirectoryInfo);
			}
			else
			{
				circulationItemsTable = CirculationController.CloneTable(circulationItemsTable);
			}

			string[] tableNames = GetTableNames(circulationItemsTable);

			if (tableNames.Length == 0) // there are no records in the checkout table
			{
				// With no table names there is no IN list to build, so the query filters on
				// RelatedRecord_id equal to -1 instead of leaving the record id unconstrained.
				resultData.Where.RelatedRecord_id.Value = -1;
				resultData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				// This builds a query like this:
			
				//WHERE
				//(( checkout.DatabaseName = @DatabaseName AND checkout.RelatedRecord_Id IN (2, 3)  AND checkout.TableName ='biblio') 
				//OR ( checkout.DatabaseName = @DatabaseName AND checkout.RelatedRecord_Id IN (2, 3)  AND checkout.TableName ='fileunit'))

				// or if there is only one returned clause, will build this query:

				//WHERE
				//(checkout.DatabaseName = @DatabaseName AND checkout.RelatedRecord_Id IN (2, 3) AND checkout.TableName = @TableName )

				if (tableNames.Length == 1)
				{
					// A single table uses the entity's plain where parameters, which join the
					// database-name and status filters with AND.
					foreach (string tn in tableNames)
					{
						resultData.Where.TableName.Value = tn;
						resultData.Where.TableName.Operator = WhereParameter.Operand.Equal;
						resultData.Where.RelatedRecord_id.Value = RedString.GetInClause(GetRelatedRecordIds(circulationItemsTable, tn));
						resultData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.In;
					}
				}
				else
				{
					bool firstIteration = true;

					// The outer parenthesis groups every per-table clause, so the ORs between them
					// stay inside one AND term next to the database and status filters.
					resultData.Query.AddConjunction(WhereParameter.Conj.And);
					resultData.Query.OpenParenthesis();

					foreach (string tn in tableNames)
					{
						WhereParameter whereTableName;
						WhereParameter whereRelatedRecord_id;

						if (firstIteration)
						{
							firstIteration = false;
							resultData.Query.OpenParenthesis();

							// The first group reuses the entity's own TableName and
							// RelatedRecord_id parameters; each later group asks for tear-off
							// parameters because those same columns appear again in another OR
							// branch.
							whereTableName = EntityTools.GetEntityWhereParameter(resultData, Column_TableName);
							whereRelatedRecord_id = EntityTools.GetEntityWhereParameter(resultData, "RelatedRecord_id");
						}
						else
						{
							resultData.Query.AddConjunction(WhereParameter.Conj.Or);
							resultData.Query.OpenParenthesis();

							whereTableName = EntityTools.GetTearOffParameter(resultData, Column_TableName);
							whereRelatedRecord_id = EntityTools.GetTearOffParameter(resultData, "RelatedRecord_id");
						}
						

						whereTableName.Value = tn;
						whereTableName.Operator = WhereParameter.Operand.Equal;

						// Each table gets its own id list: for biblio and fileunit, two groups are
						// written, each holding only the ids that GetRelatedRecordIds returns for
						// that table name.
						whereRelatedRecord_id.Value = RedString.GetInClause(GetRelatedRecordIds(circulationItemsTable, tn));
						whereRelatedRecord_id.Operator = WhereParameter.Operand.In;

						resultData.Query.CloseParenthesis();
					}

					resultData.Query.CloseParenthesis();
				}
			}

			resultData.Query.AddOrderBy(Column_CheckoutDate, WhereParameter.Dir.DESC);	// all items checked out first in this order
			resultData.Query.AddOrderBy(Column_ReserveDate, WhereParameter.Dir.ASC);	// then reserved items in this order

			resultData.Query.Load();

			return resultData;
		}

		public void ShowAvailableReservedItemsReport(DataTable circulationItemsTable)
		{
			// Patrons are sorted by patron_lst and loaded only for the patron numbers found in the
			// loaded checkout rows, so patrons without matching checkouts are left out.
			CheckoutData patronCheckoutData = null;
			Patron patronData = new Patron();
			patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			patronData.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);

			patronCheckoutData = GetAvailableReservedCheckoutData(dataDirectoryInfo, circulationItemsTable);

			string[] patronNumbers = GetPatronNumbersFromCheckoutData(patronCheckoutData);

			patronData.LoadByPatronNumbers(patronNumbers);

			ShowAvailableReservedItemsReport(patronCheckoutData, patronData);
		}

		public void ShowAvailableReservedItemsReport(string[] patronNumbers)
		{
			CheckoutData patronCheckoutData = null;
			Patron patronData = new Patron();
			patronData.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			patronData.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);

			// When no numbers are passed in for people, use all checkout patrons
			if (patronNumbers == null)
			{
				// With a null array, checkouts are loaded first and the patron list is taken from
				// them; otherwise the given patrons are loaded and the same array goes into the
				// checkout lookup.
				patronCheckoutData = GetAvailableReservedCheckoutData(dataDirectoryInfo, patronNumbers);
				patronNumbers = GetPatronNumbersFromCheckoutData(patronCheckoutData);
				patronData.LoadByPatronNumbers(patronNumbers);
			}
			else
			{
				patronData.LoadByPatronNumbers(patronNumbers);
				patronCheckoutData = GetAvailableReservedCheckoutData(dataDirectoryInfo, patronNumbers);
			}

			ShowAvailableReservedItemsReport(patronCheckoutData, patronData);
		}

		public void ShowAvailableReservedItemsReport(CheckoutData _checkoutData, Patron _patronData)
		{
			// The patron cache and the shared result table are reset so each run starts empty; the
			// row filter is cleared so the count checked below covers every row added.
			patronsWithNewlyAvailableItems = new Hashtable();
			NewlyAvailableItemsTable.DefaultView.RowFilter = "";
			NewlyAvailableItemsTable.Rows.Clear();

			// add patron info to _patronData
			AddFriendlyPatronFields(_patronData, dataDirectoryInfo, false);

			Hashtable circulatableItemsHashtable = new Hashtable();

			// The collection style decides which tables are loaded as circulatable entities;
			// FinishLoadingAvailableReservedItems looks each one up by the lowercase table name
			// taken from the checkout rows.
			switch (dataDirectoryInfo.CollectionStyle)
			{
				case ECollectionStyle.LibraryOwnsFileunitsAndBiblios:
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "fileunit");
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "biblio");
					break;
				case ECollectionStyle.LibraryOwnsBiblios:
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "biblio");
					break;
				case ECollectionStyle.LibraryOwnsPackages:
					PopulateCirculatableItems(circulatableItemsHashtable, dataDirectoryInfo, _checkoutData, "library");
					break;
			}

			// execute the action
			FinishLoadingAvailableReservedItems(_patronData, circulatableItemsHashtable, _checkoutData, NewlyAvailableItemsTable);

			// An empty view means no item passed the availability checks, so only a message is
			// shown and no form opens.
			if (NewlyAvailableItemsTable.DefaultView.Count == 0)
			{
				QuickForms.NormalMessage("There are no available reserved items for the given report selections.");
			}
			else
			{
				// Rows are sorted by patron number, then item number, before the form, which is
				// given this controller, is shown modally.
				NewlyAvailableItemsTable.DefaultView.Sort = Column_PatronNumber + "," + Column_ItemNumber;

				FormCirculationNewlyAvailableItems form = new FormCirculationNewlyAvailableItems(this, false);
				form.ShowDialog();
			}
		}

		// renew code assumes that tableName and recordId are in the checkout data
		private void FinishLoadingAvailableReservedItems(Patron patronData, Hashtable circulatableItemsHashtable, CheckoutData checkoutData, DataTable newlyAvailableItemsTable)
		{
			// For each patron, checkout rows are filtered to that patron and their record ids are
			// grouped by lowercase table name, each id stored once; each table and id is then
			// examined against all patrons' checkouts for that item.
			patronData.Rewind();

			if (patronData.RowCount > 0)
			{
				do
				{
					// build a hashtable full of ArrayLists of record ids that for this patron, in each checkout table represented
					Hashtable checkoutTablesToRecordIdsHashtable = new Hashtable();
					// Single quotes in the patron number are doubled so the RowFilter string
					// literal stays valid, e.g. A'B becomes A''B.
					checkoutData.DefaultView.RowFilter = "Patron_nbr = '" + patronData.s_Patron_nbr.ToString().Replace("'","''") + "'";

					checkoutData.Rewind();

					if (checkoutData.RowCount > 0)
					{
						do
						{
							if (checkoutTablesToRecordIdsHashtable[checkoutData.s_TableName.ToLower()] == null)
							{
								checkoutTablesToRecordIdsHashtable[checkoutData.s_TableName.ToLower()] = new ArrayList();
							}
							if (!((ArrayList)checkoutTablesToRecordIdsHashtable[checkoutData.s_TableName.ToLower()]).Contains(checkoutData.RelatedRecord_id))
							{
								((ArrayList)checkoutTablesToRecordIdsHashtable[checkoutData.s_TableName.ToLower()]).Add(checkoutData.RelatedRecord_id);
							}
						} while (checkoutData.MoveNext());
					}


					// loop through the checkout tables referenced
					foreach (string tableName in checkoutTablesToRecordIdsHashtable.Keys)
					{
						foreach (int relatedRecordId in (ArrayList)checkoutTablesToRecordIdsHashtable[tableName])
						{

							// The filter is widened back to every patron's rows for this table and
							// record, so unavailable counts include other patrons' checkouts and
							// reserves.
							checkoutData.DefaultView.RowFilter = Column_TableName + " = '" + tableName + "' and RelatedRecord_id = " + relatedRecordId.ToString();
							checkoutData.Rewind();

							ICirculatable circulatable = (ICirculatable)circulatableItemsHashtable[tableName];
							// The entity is narrowed to the row whose primary key is this record
							// id; when no row matches, the record is skipped.
							circulatable.EntityForLoading.DefaultView.RowFilter = circulatable.PrimaryKeyColumn + " = " + relatedRecordId.ToString();

							circulatable.EntityForLoading.Rewind();

							if (circulatable.EntityForLoading.RowCount > 0)
							{
								// get multrel if it exists
								ArrayList entityRecordIds = GetICirculatableRecordIds(circulatable);
								// Holdings data is fetched once per record, from the record ids of
								// the entity rows currently in view.
								SupplementalDataBase supplementalDataBase = this.GetHoldingsData(entityRecordIds, tableName);

								do
								{
									int itemRecordId;
									int memberEntityRecordId;
									string itemHoldingInfo;
									string itemNumber;
									string itemTitle;
									string itemAuthor;
									string itemBarcode;
									string itemCircStatus;
									string itemType;
									// Item number, title, author, barcode, status and type come
									// from the current entity row; memberEntityRecordId starts
									// from that row and is replaced by each holding's Id in the
									// loop below.
									GetItemInfoFromEntity(circulatable, out itemRecordId, out memberEntityRecordId, out itemNumber, out itemTitle, out itemAuthor, out itemBarcode, out itemCircStatus, out itemType);

									if (supplementalDataBase != null)
									{
										// Holdings are filtered to the current item record so the
										// counts and the per-holding loop only see its copies.
										supplementalDataBase.DefaultView.RowFilter = "Record_id = " + itemRecordId.ToString();
										supplementalDataBase.Rewind();
									}

									// get the holdings count
									int holdingsTotal = CheckoutData.GetNumberOfCirculatableHoldings(supplementalDataBase);

									// get the unavailable count
									string tempItemType;
									// Available holdings are the total minus those counted
									// unavailable; with 3 holdings and 2 unavailable, 1 remains.
									int holdingsAvailable = holdingsTotal - CheckoutData.GetUnavailableCount(checkoutData, tableName, itemRecordId, holdingsTotal, patronData.s_Patron_nbr.Trim(), out tempItemType); // don't count this patron's checkouts
									int nextHoldingReservePosition = 0;
									int memberNextHoldingReservePosition = 0;

									CirculationAvailability availability = new CirculationAvailability(string.Empty, false, CirculationHoldingTypes.None, itemCircStatus,
																									   CirculationAvailabilityFlagsEnum.None, 0, 0, nextHoldingReservePosition, holdingsAvailable);

									// Item-level availability is checked when there are no
									// holdings rows or several; a single holding is handled only
									// by the per-holding loop below. With 3 rows the item is shown
									// as [Any of 3].
									if (supplementalDataBase == null || supplementalDataBase.RowCount == 0 || supplementalDataBase.RowCount > 1)
									{
										if (supplementalDataBase != null && supplementalDataBase.RowCount > 1)
										{
											itemHoldingInfo = "[Any of " + holdingsTotal + "]";
											availability.CirculationHoldingType = CirculationHoldingTypes.Any;
										}
										else
										{
											itemHoldingInfo = HoldingInfo_Only;	//(1 of 1)
											availability.CirculationHoldingType = CirculationHoldingTypes.Only;		//(1 of 1)
										}

										CheckoutData.GetStatusAndCounts(checkoutData, patronData.s_Patron_nbr.Trim(), supplementalDataBase, tableName, itemRecordId, memberEntityRecordId,
											itemCircStatus, 0, 0,	// used for fileunit and library reserves
											availability, out nextHoldingReservePosition);

										// The item-level check is tested against the whole
										// available count, while each holding below is tested
										// against 1.
										if (CheckoutData.IsReservationAvailable(availability.ToString(), holdingsAvailable))
										{
											// add to the newly available item table
											AddNewlyAvailableItem(patronData, tableName, itemRecordId,
												checkoutData, newlyAvailableItemsTable,
												availability, itemHoldingInfo,
												itemNumber, itemTitle, itemAuthor, itemBarcode, itemCircStatus, itemType);
										}

									}

									// Each holding row is checked on its own, as IndividualOnly
									// when it is the only row and IndividualAny otherwise, using
									// the holding's Id and its Cat_fld values for holding info,
									// barcode and status.
									if (supplementalDataBase != null && supplementalDataBase.RowCount > 0)
									{
										do // supplementalDataBase record
										{
											memberEntityRecordId = supplementalDataBase.Id;
											itemHoldingInfo = supplementalDataBase.s_Cat_fld1;
											itemBarcode = supplementalDataBase.s_Cat_fld2;
											itemCircStatus = supplementalDataBase.s_Cat_fld3;

											availability = new CirculationAvailability(string.Empty, false, supplementalDataBase.RowCount == 1 ? CirculationHoldingTypes.IndividualOnly : CirculationHoldingTypes.IndividualAny,
												itemCircStatus, CirculationAvailabilityFlagsEnum.None, 0, 0, nextHoldingReservePosition, holdingsAvailable);

											// The holding check receives the available count and
											// the reserve position from the item-level check; with
											// exactly one holding that check was skipped, so the
											// position passed is still 0.
											CheckoutData.GetStatusAndCounts(checkoutData, patronData.s_Patron_nbr.Trim(), supplementalDataBase, tableName, itemRecordId, memberEntityRecordId,
																			itemCircStatus, holdingsAvailable, nextHoldingReservePosition,	// used for fileunit and library reserves
																			availability, out memberNextHoldingReservePosition);

											if (CheckoutData.IsReservationAvailable(availability.ToString(), 1))
											{
												// add to the newly available item table
												AddNewlyAvailableItem(patronData, tableName, itemRecordId,
													checkoutData, newlyAvailableItemsTable,
													availability, itemHoldingInfo,
													itemNumber, itemTitle, itemAuthor, itemBarcode, itemCircStatus, itemType);
											}

										} while (supplementalDataBase.MoveNext());
									}
								} while (circulatable.EntityForLoading.MoveNext());
							}
						}
					}
				} while (patronData.MoveNext());
			}
		}

		/// <summary>
		/// Narrows checkoutData to this patron's row for the table and record, reads its
		/// reservation, checkout and request values, caches the patron's info for the action step,
		/// and appends one row to the result table.
		/// </summary>
		private void AddNewlyAvailableItem(Patron patronData, string tableName, int relatedRecordId,
			CheckoutData checkoutData, DataTable newlyAvailableItemsTable,
			CirculationAvailability availability, string itemHoldingInfo,
			string itemNumber, string itemTitle, string itemAuthor, string itemBarcode, string itemCircStatus, string itemType)
		{
			// get the reserve date for the patron
			checkoutData.DefaultView.RowFilter = Column_TableName + " = '" + tableName + "' and " +
				"Patron_nbr = '" + patronData.s_Patron_nbr.ToString().Replace("'", "''").Trim() + "'  and " +
				"RelatedRecord_id = " + relatedRecordId.ToString();
			// Rewind makes the first filtered row current, and GetPatronItemCheckoutInfo reads its
			// values from that row.
			checkoutData.Rewind();

			// add to the newly available item table
			string patronInfo;
			object reservation;
			object checkout;
			object ocrequest;
			object illrequest;
			string checkoutItemType;
			GetPatronItemCheckoutInfo(checkoutData, out patronInfo, out reservation, out checkout, out ocrequest, out illrequest, out checkoutItemType);

			// Patron info is cached once per lowercase, trimmed patron number;
			// PerformNewlyAvailableItemActions iterates these cached patrons to build emails and
			// memos.
			Patron patronDataInThisCheckoutSet = patronsWithNewlyAvailableItems[checkoutData.s_Patron_nbr.ToLower().Trim()] as Patron;

			if (patronDataInThisCheckoutSet == null)
			{
				patronDataInThisCheckoutSet = GetPatronInfo(checkoutData.s_Patron_nbr);
				patronsWithNewlyAvailableItems[checkoutData.s_Patron_nbr.ToLower().Trim()] = patronDataInThisCheckoutSet;
			}

			// The action is Print Memo unless SMTP email is supported and the patron has a valid
			// email address, in which case the system's default available-item action is used.
			string action = "Print Memo";
			if (SystemOptions.SMTPEmailSupported && patronData.HasValidEmailAddress)
			{
				action = SystemOptions.Instance.DefaultItemAvailableAction;
			}

			// Values are positional and must follow the column order of the result table; the
			// first value is true and the two trailing values are 0.
			newlyAvailableItemsTable.Rows.Add(new object[] { true, checkoutData.DatabaseName, checkoutData.TableName, checkoutData.RelatedRecord_id, checkoutData.RelatedMultrel_id,
															   itemHoldingInfo, itemNumber, itemTitle, itemAuthor, itemBarcode, itemCircStatus, itemType, string.Empty,
															   availability.GetDisplayString(), availability.GetSimpleSerializedString(),
															   action, patronData.s_Patron_c1,
															   patronInfo, reservation, checkout, ocrequest, illrequest, 0, 0});
		}

		/// <summary>
		/// For each cached patron, emails the rows whose Action includes Email, gathers rows whose
		/// Action includes Print Memo into one shared memo, counts Do nothing rows, shows a summary
		/// and previews the memos; every path shown returns true.
		/// </summary>
		public bool PerformNewlyAvailableItemActions()
		{
			int emails = 0;
			int itemsEmailed = 0;
			int memos = 0;
			int itemsInMemos = 0;
			int ignores = 0;


			DateTime datetimeNow = UserLog.GetDatabaseServerCurrentTime();

			// email related stuff
			foreach (Patron patron in patronsWithNewlyAvailableItems.Values)
			{
				// Each patron's email dataset holds only that patron and its email-action rows, so
				// each message lists just that patron's items.
				NewlyAvailableItemsTable.DefaultView.RowFilter = Column_PatronNumber + " = '" + 
					patron.s_Patron_nbr.ToString().Replace("'", "''").Trim() + "' and Action in ('Email', 'Email and Print Memo')";
				if (NewlyAvailableItemsTable.DefaultView.Count > 0)
				{
					DataSet memoOfAvailableReservedItemsDataSet = CirculationController.GetMemoOfNewlyAvailableItemsDataSet();

					// add one patron
					memoOfAvailableReservedItemsDataSet.Tables["patrons"].Rows.Add(new object[] { patron.s_Patron_nbr,  patron.FullName});

					// add related items
					for (int y = 0; y < NewlyAvailableItemsTable.DefaultView.Count; y++)
					{
						DataRowView viewData = NewlyAvailableItemsTable.DefaultView[y];

						memoOfAvailableReservedItemsDataSet.Tables["items"].Rows.Add(new object[] { patron.s_Patron_nbr, (string)viewData[Column_ItemNumber],
																									(string)viewData[Column_ItemTitle] + "/" + (string)viewData[Column_ItemAuthor],
																									viewData[Column_ReserveDate] });
					}

					emails++;
					itemsEmailed += NewlyAvailableItemsTable.DefaultView.Count;

					MemoOfAvailableReservedItems reportData = new MemoOfAvailableReservedItems();
					reportData.SetData(memoOfAvailableReservedItemsDataSet, "patrons", SystemOptions.Instance.CirculationAvailableItemMainMessage);

					string emailHtmlBody;
					using (MemoryStream stream = new MemoryStream())
					{
						// The report is exported to HTML in memory; the stream is rewound so the
						// reader starts at the beginning of what was written.
						reportData.ExportToHtml(stream);
						stream.Seek(0, SeekOrigin.Begin);
						StreamReader reader = new StreamReader(stream);
						emailHtmlBody = reader.ReadToEnd();
					}

					if (!RedString.Empty(SystemOptions.Instance.EmailCirculationFromAddress))
					{
						RedEmail.SendEmail(SystemOptions.Instance.SMTPOption, SystemOptions.Instance.EmailCirculationFromAddress,
							patron.EmailAddress,
							"Reserved Item(s) Now Available", emailHtmlBody, true, SystemOptions.Instance.EmailCirculationBCCAddress);
					}
					else
					{
						// Without a configured from address no email is sent, so the email count
						// is taken back; the item count stays as added.
						emails--;
					}
				}
			}

			// holding area memo related stuff

			DataSet holdingAreaMemoDataSet = CirculationController.GetMemoOfNewlyAvailableItemsDataSet();

			// Unlike emails, all memo patrons go into one dataset that is previewed once, and they
			// are listed with full name and address.
			foreach (Patron patron in patronsWithNewlyAvailableItems.Values)
			{
				NewlyAvailableItemsTable.DefaultView.RowFilter = Column_PatronNumber + " = '" + patron.s_Patron_nbr.ToString().Replace("'", "''") + "' and Action in ('Print Memo', 'Email and Print Memo')";
				if (NewlyAvailableItemsTable.DefaultView.Count > 0)
				{
					// add one patron
					holdingAreaMemoDataSet.Tables["patrons"].Rows.Add(new object[] { patron.s_Patron_nbr, patron.FullNameAndAddress });

					// add related items
					for (int y = 0; y < NewlyAvailableItemsTable.DefaultView.Count; y++)
					{
						DataRowView viewData = NewlyAvailableItemsTable.DefaultView[y];

						holdingAreaMemoDataSet.Tables["items"].Rows.Add(new object[] { patron.s_Patron_nbr, (string)viewData[Column_ItemNumber], (string)viewData[Column_ItemTitle] + "/" + (string)viewData[Column_ItemAuthor],
																		 viewData[Column_ReserveDate] });
					}

					memos++;
					itemsInMemos += NewlyAvailableItemsTable.DefaultView.Count;
				}
			}

			// Rows set to Do nothing are only counted for the summary.
			NewlyAvailableItemsTable.DefaultView.RowFilter = "Action = 'Do nothing'";
			ignores = NewlyAvailableItemsTable.DefaultView.Count;

			// show results in messagebox
			ShowNewlyAvailableItemsResults(emails, itemsEmailed, memos, itemsInMemos, ignores);
			
			// Memos are previewed after the summary, through a ribbon print preview of the
			// combined dataset; printing is left to that dialog.
			if (memos > 0)	// show preview for holding area memos
			{
				MemoOfAvailableReservedItems reportData = new MemoOfAvailableReservedItems();
				reportData.SetData(holdingAreaMemoDataSet, "patrons", SystemOptions.Instance.CirculationAvailableItemMainMessage);
				ReportPrintTool printTool = new ReportPrintTool(reportData);
				printTool.ShowRibbonPreviewDialog();
			}

			return true;
		}

		/// <summary>
		/// The relation links items to patrons on patron number; createConstraints is false, so no
		/// unique or foreign-key constraints are added to either table.
		/// </summary>
		private static DataSet GetMemoOfNewlyAvailableItemsDataSet()
		{
			DataSet dataSet = new DataSet();
			DataTable tablePatrons = new DataTable("patrons");
			tablePatrons.Columns.Add(Column_PatronNumber);
			tablePatrons.Columns.Add(Column_PatronInfo);
	
			DataTable tableItems = new DataTable("items");
			tableItems.Columns.Add(Column_PatronNumber);
			tableItems.Columns.Add(Column_ItemNumber);
			tableItems.Columns.Add(Column_ItemTitle);
			tableItems.Columns.Add(Column_ReserveDate, typeof(DateTime));

			dataSet.Tables.AddRange(new DataTable[] { tablePatrons, tableItems });

			DataColumn parentColumn = dataSet.Tables["patrons"].Columns[Column_PatronNumber];
			DataColumn childColumn = dataSet.Tables["items"].Columns[Column_PatronNumber];
			string relationName = "patronsitems";
			DataRelation relationship = new DataRelation(relationName, parentColumn, childColumn, false);
			dataSet.Relations.Add(relationship);

			return dataSet;
		}

		private void ShowNewlyAvailableItemsResults(int emails, int itemsEmailed, int memos, int itemsInMemos, int ignores)
		{
			StringBuilder messageLines = new StringBuilder();

			if (emails > 0)
			{
				// Example: 1 email about 3 items gives "[1] email was sent regarding [3] items now
				// available for checkout."
				string items = itemsEmailed == 1 ? " item" : " items";
				string did = emails == 1 ? " email was" : " emails were";

				messageLines.AppendLine("[" + emails.ToString() + "]" + did + " sent regarding [" + itemsEmailed.ToString() + "]" + items + " now available for checkout.");
			}

			if (memos > 0)
			{
				string items = itemsInMemos == 1 ? " item" : " items";
				string will = memos == 1 ? " memo will" : " memos will";

				messageLines.AppendLine("[" + memos.ToString() + "]" + will + " now be previewed for printing regarding [" + itemsInMemos.ToString() + "]" + items + " now available for checkout.");
			}

			if (ignores > 0)
			{
				string items = ignores == 1 ? " item" : " items";

				messageLines.AppendLine("No action was taken for [" + ignores.ToString() + "] ignored " + items + ".");
			}

			// When all three counts are zero, a single fallback line is shown instead.
			if (messageLines.Length == 0)
			{
				messageLines.Append("No actions were taken.");
			}

			QuickForms.NormalMessage(messageLines.ToString());
		}

		/// <summary>
		/// Returns the distinct lowercase table names of checkouts with Status 'O' and a due date
		/// before the start date, for this database and, when given, only the listed patrons.
		/// </summary>
		public static string[] GetOverdueTableNames(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, DateTime startDate)
		{
			string patronNumbersString = patronNumbers != null && patronNumbers.Length > 0 ? "and Patron_nbr in (" + RedString.GetInClause(patronNumbers) + ")" : "";
			// DateTime.MinValue means no start date, so today is used; GetOverdueParameters passes
			// only the date part, so any due date before midnight of that day counts.
			if (startDate == DateTime.MinValue)
			{
				startDate = DateTime.Today;
			}
			string startDateString = "and DueDate < @StartDate ";
	
			CheckoutData checkoutData = new CheckoutData();
			checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

			// Patron numbers are placed inline through GetInClause, while database name and start
			// date go in as parameters; a null or empty array adds no patron filter.
			string sql = "select " + Column_TableName + " from checkout where DatabaseName = @DatabaseName" + 
				" and Status = 'O' " + 
				startDateString + patronNumbersString + " group by " + Column_TableName;

			// Passing null as the table name keeps @TableName out of the parameter list, since
			// this SQL does not use it.
			checkoutData.LoadFromSql(sql, GetOverdueParameters(dataDirectoryInfo, null, startDate), CommandType.Text);

			string[] result = new string[checkoutData.DefaultView.Count];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = checkoutData.DefaultView[i][0].ToString().ToLower();
			}
			return result;
		}


		/// <summary>
		/// Applies the same filters as GetOverdueTableNames, narrowed to one table, and returns the
		/// distinct RelatedRecord_id values.
		/// </summary>
		public static int[] GetRelatedOverdueRecordIds(DataDirectoryInfo dataDirectoryInfo, string[] patronNumbers, string tableName, DateTime startDate)
		{
			string patronNumbersString = patronNumbers != null && patronNumbers.Length > 0 ? "and Patron_nbr in (" + RedString.GetInClause(patronNumbers) + ")" : "";
			if (startDate == DateTime.MinValue)
			{
				startDate = DateTime.Today;
			}
			string startDateString = "and DueDate < @StartDate ";
	
			CheckoutData checkoutData = new CheckoutData();
			checkoutData.ConnectionString = dataDirectoryInfo.ConnectionString;

			string sql = "select RelatedRecord_id from checkout where DatabaseName = @DatabaseName" + 
				" and " + Column_TableName + " = @TableName and Status = 'O' " + 
				startDateString + patronNumbersString + " group by RelatedRecord_id";

			// A null table name becomes an empty string so @TableName is always supplied for this
			// SQL.
			checkoutData.LoadFromSql(sql, GetOverdueParameters(dataDirectoryInfo, tableName ?? string.Empty, startDate), CommandType.Text);

			int[] result = new int[checkoutData.DefaultView.Count];
			for (int i = 0; i < result.Length; i++)
			{
				// The cast expects each RelatedRecord_id value to be a non-null int.
				result[i] = (int)checkoutData.DefaultView[i][0];
			}
			return result;
		}

		private static ListDictionary GetOverdueParameters(DataDirectoryInfo dataDirectoryInfo, string tableName, DateTime startDate)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(new SqlParameter("@DatabaseName", SqlDbType.VarChar), dataDirectoryInfo.Name ?? string.Empty);
			parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime), startDate.Date);
			if (tableName != null)
			{
				parameters.Add(new SqlParameter("@TableName", SqlDbType.VarChar), tableName);
			}
			return parameters;
		}
	}
}
