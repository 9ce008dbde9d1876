/*
 * Counts records across the system's data directories, or finds records that share the same
 * readable key within chosen tables, running either job on a background thread behind a modal
 * progress dialog. Each Launch method fills progressInfo and formProgress, starts the worker
 * through an asynchronous delegate call and then blocks on ShowDialog. The worker's completion
 * callback stores its success flag in recordsCounted and closes the dialog through Finish, after
 * which the Launch method shows either the error or the results. The count path builds countTable
 * directory by directory from per-directory counters, while the duplicate path builds an
 * HTML-style resultsTable and a global tag set of the duplicates.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using DevExpress.Data;
using Alvavik.WinUIControls;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraScheduler;
using Alvavik.WinUIHybrid.Controllers;
using System.Text;
using Alvavik.BusinessHybrid.Interfaces;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Tags;
using Alvavik.BusinessHybrid.WordSearch;
using System.Globalization;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class GlobalCountController {
		/// <summary>
		/// Both delegates take no arguments and return the worker's success, so EndInvoke in the
		/// completion callbacks yields the value stored in recordsCounted.
		/// </summary>
		protected delegate bool GlobalRecordCountDelegate();
		protected delegate bool DuplicateRecordCountDelegate();

		public HTMLTools htmlTools = new HTMLTools();

		/// <summary>
		/// filter, entities, module and moduleCaption are only set by the first constructor and are
		/// read by the global count path.
		/// </summary>
		private Filter filter;
		private EntitiesInfo entities;
		private EntityTableNames tableName;
		private TableModuleInfo module;
		private string moduleCaption;
		/// <summary>
		/// Written by a worker thread in its catch block and read by the UI thread after the
		/// progress dialog closes.
		/// </summary>
		protected string exceptionMessage;
		protected FormProgress formProgress;
		protected ProgressInfo progressInfo;
		/// <summary>
		/// Reset to false before each run and set only by a completion callback, so a dialog closed
		/// without the worker finishing reads as a failure.
		/// </summary>
		private bool recordsCounted;

		/// <summary>
		/// One row per directory, or per park acronym in the QUABEVIK object-master layout, filled
		/// by SaveResults.
		/// </summary>
		private DataTable countTable;
		/// <summary>
		/// Per-directory counters, zeroed by InitializeCounters, filled by UpdateCounters and
		/// copied out by SaveResults before the next directory starts.
		/// </summary>
		private int recordCount;
		private int obj_cntCount;
		private int countCount;
		private int archaeologyCount;
		private int ethnologyCount;
		private int historyCount;
		private int archivesCount;
		private int artCount;
		private int biologyCount;
		private int geologyCount;
		private int paleontologyCount;
		private int otherCount;

		/// <summary>
		/// Filled by ActuallyDuplicateRecordCount: resultsTable holds the report rows, section
		/// numbers its headings and entries, and globalTagSet and globalSearchModule are set only
		/// when at least one table had duplicates.
		/// </summary>
		public DataTable resultsTable;
		public int section;
		public GlobalTagSets globalTagSet;
		public GlobalSearchResultsModuleInfo globalSearchModule;
		/// <summary>
		/// Totals for the closing duplicate summary: matching records, tables that had any, and
		/// directories that had any.
		/// </summary>
		private int duplicateCount;
		private int totalTableCount;
		private int directoryCount;
		/// <summary>
		/// Read by the duplicate path only, so it must be set through CheckedModules before
		/// LaunchDuplicateRecordCount, which reads its Length at once.
		/// </summary>
		private ModuleInfoBase[] checkedModules;

		/// <summary>
		/// The table name and caption are copied from entities and module here and are not
		/// refreshed if those objects change later.
		/// </summary>
		public GlobalCountController(Filter filter, EntitiesInfo entities, TableModuleInfo module) {
			this.filter = filter;
			this.entities = entities;
			this.tableName = entities.EntityTableName;
			this.module = module;
			this.moduleCaption = module.Caption;
		}

		/// <summary>
		/// Asks for confirmation, then runs the count in the background while the progress dialog
		/// blocks the UI thread, and shows the result grid only when the worker reported success.
		/// </summary>
		public void LaunchGlobalRecordCount(Form parentForm) {
			string filterMsg = "";
			if (filter != null) {
				filterMsg = " limited by filter " + filter.WhereSummary();
			}
			string msg = Language.TranslateMessage("Are you sure you want to count all [" + moduleCaption + "] records [" + filterMsg + "] for each applicable directory in the system?");
			if (QuickForms.Sure(msg) == DialogResult.Yes) {
				// The progress maximum comes from GetTotalApplicableDirectories, whose tests
				// mirror those in ActuallyGlobalRecordCount, so the position advanced per counted
				// directory reaches this maximum.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Global Record Count"), "", 0, GetTotalApplicableDirectories());
				formProgress = new FormProgress(progressInfo);
				// Must be reset before the worker starts, because the completion callback is its
				// only writer.
				recordsCounted = false;
				BeginGlobalRecordCount(new AsyncCallback(OnGlobalRecordCountCompletion), null);
				formProgress.ShowDialog(parentForm);
				if (!recordsCounted) {
					QuickForms.NormalMessage("Global Record Count failed due to the following error: [" + exceptionMessage + "].  Must abort.");
				} else {
					FormGlobalCountResults dlg = new FormGlobalCountResults(countTable, moduleCaption + " records" + filterMsg);
					dlg.ShowDialog(parentForm);
				}		
			}
		}
		/// <summary>
		/// BeginInvoke runs ActuallyGlobalRecordCount on a thread-pool thread and calls the
		/// callback on that thread when it ends.
		/// </summary>
		protected IAsyncResult BeginGlobalRecordCount(AsyncCallback callback, object asyncState) {
			GlobalRecordCountDelegate delegateToCall = new GlobalRecordCountDelegate(this.ActuallyGlobalRecordCount);
			return delegateToCall.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// EndInvoke collects the worker's return value, and any exception it did not catch would
		/// surface here; Finish then ends the modal ShowDialog in LaunchGlobalRecordCount.
		/// </summary>
		protected void OnGlobalRecordCountCompletion(IAsyncResult asyncResult) {
			AsyncResult ar = (AsyncResult) asyncResult;
			GlobalRecordCountDelegate del = (GlobalRecordCountDelegate) ar.AsyncDelegate;
			recordsCounted = del.EndInvoke(asyncResult);
			formProgress.Finish();
		}

		/// <summary>
		/// Visits every directory with normal database status in caption order, skips those whose
		/// category or collection style does not fit, loads the matching rows for each remaining
		/// directory, and adds one result row per directory; any exception stops the run and
		/// returns false.
		/// </summary>
		protected bool ActuallyGlobalRecordCount() {
			try {
				CreateCountTable();
				foreach (DataDirectoryInfo _directory in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values) {
					if (_directory.DatabaseStatus == DatabaseStatus.Normal) {
						if (_directory.Category == module.DataDirectory.Category || entities.CompatibleAcrossCategories) {
							// Normally a directory must share the module's collection style. For
							// object-master counts under the QUABEVIK customization, every
							// collection style is admitted, so the check below decides whether the
							// table is really in use there.
							if (_directory.CollectionStyle == module.DataDirectory.CollectionStyle || entities.CompatibleAcrossCollectionStyles || (tableName == EntityTableNames.CntobjMaster && Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
								// A directory admitted only through relaxed style rules is still
								// skipped unless the table is among its possible master tables.
								if (_directory.CollectionStyle != module.DataDirectory.CollectionStyle) {
									bool found = false;
									foreach (EntityTableNames possTableName in _directory.PossibleMasterTables) {
										if (possTableName == tableName) {
											found = true;
											break;
										}
									}
									if (!found) { //because this table may exist by design but isn't actually used in this directory...
										continue;
									}
								}
								// The worker writes the progress description and position, which
								// the progress dialog reads.
								progressInfo.Description = _directory.Caption;
								InitializeCounters();
								// A fresh local entities object is built per directory and shadows
								// the field, which still supplies the module's compatibility
								// flags.
								EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
								entities.ConnectionString = _directory.ConnectionString;
								// Outside the QUABEVIK object-master case only the primary key is
								// loaded, since only the row count is used.
								entities.EntityForLoading.Query.AddResultColumn(entities.PrimaryKeyColumn);
								// These columns feed the category tallies in UpdateCounters.
								if ((tableName == EntityTableNames.CntobjMaster) && (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
									entities.EntityForLoading.Query.AddResultColumn("categ_1");
									entities.EntityForLoading.Query.AddResultColumn("categ_3");
									entities.EntityForLoading.Query.AddResultColumn("categ_4");
									entities.EntityForLoading.Query.AddResultColumn("unit");
									entities.EntityForLoading.Query.AddResultColumn("obj_cnt");
									entities.EntityForLoading.Query.AddResultColumn("count");
								}
								if (filter != null) {
									filter.ApplyFilter(entities);
								}
								entities.EntityForLoading.Query.Load();
								// UpdateCounters must run before SaveResults, which copies the
								// counters it sets.
								UpdateCounters(entities);
								SaveResults(_directory);
								progressInfo.CurrentPosition++;
							}
						}
					}
				}
			} catch (Exception ex) {
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			return true;
		}
		/// <summary>
		/// In the QUABEVIK layout, directories sharing a park acronym add into one row found by
		/// FindRows, which needs the Park_id sort set in CreateCountTable; otherwise every
		/// directory appends its own row with its caption and record count.
		/// </summary>
		private void SaveResults(DataDirectoryInfo directory) {
			if ((tableName == EntityTableNames.CntobjMaster) && (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
				DataRowView[] rows =  countTable.DefaultView.FindRows(directory.QUABEVIK_ParkAcronym);
				if (rows.Length > 0) {
					rows[0]["Record_cnt"] = (int) rows[0]["Record_cnt"] + recordCount;
					rows[0]["Obj_cnt"] = (int) rows[0]["Obj_cnt"] + obj_cntCount;
					rows[0]["Count"] = (int) rows[0]["Count"] + countCount;
					rows[0]["Archeo"] = (int) rows[0]["Archeo"] + archaeologyCount;
					rows[0]["Ethno"] = (int) rows[0]["Ethno"] + ethnologyCount;
					rows[0]["Hist"] = (int) rows[0]["Hist"] + historyCount;
					rows[0]["Archiv"] = (int) rows[0]["Archiv"] + archivesCount;
					rows[0]["Art"] = (int) rows[0]["Art"] + artCount;
					rows[0]["Bio"] = (int) rows[0]["Bio"] + biologyCount;
					rows[0]["Geo"] = (int) rows[0]["Geo"] + geologyCount;
					rows[0]["Paleo"] = (int) rows[0]["Paleo"] + paleontologyCount;
					rows[0]["Other"] = (int) rows[0]["Other"] + otherCount;
				} else {
					countTable.Rows.Add(new object[] {directory.QUABEVIK_ParkAcronym, recordCount, obj_cntCount, countCount, archaeologyCount, ethnologyCount, historyCount, archivesCount, artCount, biologyCount, geologyCount, paleontologyCount, otherCount});
				}
			} else {
				countTable.Rows.Add(new object[] {directory.Caption, recordCount});
			}
		}
		/// <summary>
		/// Leaves all counters at zero when no rows loaded; otherwise tallies each row in the
		/// QUABEVIK object-master case and then takes recordCount from the row count.
		/// </summary>
		private void UpdateCounters(EntitiesInfo _entities) {
			if (_entities.EntityForLoading.RowCount == 0) {
				return;
			}
			if ((tableName == EntityTableNames.CntobjMaster) && (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
				_entities.EntityForLoading.Rewind();
				do {
					// Nulls become empty strings, which fall through to value 1 and to the default
					// category. Note that unit holds categ_4 while unitOfMeasure holds the unit
					// column.
					string categ_1 = "";
					if (!_entities.EntityForLoading.IsColumnNull("categ_1")) {
						categ_1 = _entities.EntityForLoading.GetColumn("categ_1").ToString().Trim();
					}
					string unit = "";
					if (!_entities.EntityForLoading.IsColumnNull("categ_4")) {
						unit = _entities.EntityForLoading.GetColumn("categ_4").ToString().Trim();
					}
					string categ_3 = "";
					if (!_entities.EntityForLoading.IsColumnNull("categ_3")) {
						categ_3 = _entities.EntityForLoading.GetColumn("categ_3").ToString().Trim();
					}
					string unitOfMeasure = "";
					if (!_entities.EntityForLoading.IsColumnNull("unit")) {
						unitOfMeasure = _entities.EntityForLoading.GetColumn("unit").ToString().Trim();
					}
					decimal obj_cnt = new decimal(0);
					int value = 0;
					if (!_entities.EntityForLoading.IsColumnNull("obj_cnt")) {
						obj_cnt = (decimal) _entities.EntityForLoading.GetColumn("obj_cnt");
					}
					// The (int) cast truncates, so an obj_cnt of 3.7 adds 3 to obj_cntCount.
					obj_cntCount += (int) obj_cnt;
					decimal count = new decimal(0);
					if (!_entities.EntityForLoading.IsColumnNull("count")) {
						count = (decimal) _entities.EntityForLoading.GetColumn("count");
					}
					countCount += (int) count;

					// A positive obj_cnt wins outright. Otherwise, for a History row with categ_4
					// "Archival/Manuscript Collect." and unit "LF", a count of 2.5 gives (int)(2.5
					// * 1600) = 4000, and any other row counts as 1.
					if (obj_cnt > 0) {
						value = (int) obj_cnt;
					} else if (categ_1.ToUpper() == "HISTORY" && unit.ToUpper() == "ARCHIVAL/MANUSCRIPT COLLECT.") {
						if (unitOfMeasure.ToUpper() == "LF" || unitOfMeasure.ToUpper() == "CF") {
							value = (int) (count * (decimal)1600);
						} else {
							value = 1;
						}
					} else {
						value = 1;
					}

					// Categories are compared in upper case, so "History" and "HISTORY" both
					// match, and any unlisted or empty category goes to otherCount.
					switch (categ_1.ToUpper()) {
						case "ARCHEOLOGY": 
							archaeologyCount += value;
							break;
						case "ETHNOLOGY": 
							ethnologyCount += value;
							break;
						case "HISTORY": 
							//Archival/Manuscript/Archives/Historic Object with unit = 'CF'/'LF'  Multiply count by 1600 = count
							//Archival/Manuscript/Archives/any other unit, Count 1
							if (unit.ToUpper() == "ARCHIVAL/MANUSCRIPT COLLECT.") {								
								// For a History row, archival collections take precedence over the
								// categ_3 "ART" test.
								archivesCount += value;
							} else if (categ_3.ToUpper() == "ART") {	//actually put this into 'ART'
								artCount += value;
							} else {
								historyCount += value;
							}
							break;
						case "PALEONTOLOGY": 
							paleontologyCount += value;
							break;
						case "GEOLOGY": 
							geologyCount += value;
							break;
						case "BIOLOGY": 
							biologyCount += value;
							break;
						default:
							otherCount += value;
							break;
					}
				} while (_entities.EntityForLoading.MoveNext());
			}	
			// The record count is the number of loaded rows, not the weighted values summed above.
			recordCount = _entities.EntityForLoading.RowCount;
		}

		/// <summary>
		/// Called once per directory before loading, so no counts carry over from the previous
		/// directory.
		/// </summary>
		private void InitializeCounters() {
			recordCount = 0;
			obj_cntCount = 0;
			countCount = 0;
			archaeologyCount = 0;
			ethnologyCount = 0;
			historyCount = 0;
			archivesCount = 0;
			artCount = 0;
			biologyCount = 0;
			geologyCount = 0;
			paleontologyCount = 0;
			otherCount = 0;
		}

		/// <summary>
		/// Only the QUABEVIK object-master layout is keyed and sorted by Park_id. The plain layout
		/// appends one row per directory.
		/// </summary>
		private void CreateCountTable() {
			// The column order here must match the object arrays passed to Rows.Add in
			// SaveResults.
			countTable = new DataTable("CountData");
			if ((tableName == EntityTableNames.CntobjMaster) && (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
				countTable.Columns.Add("Park_id");
				countTable.Columns.Add("Record_cnt", typeof(int));
				countTable.Columns.Add("Obj_cnt", typeof(int));
				countTable.Columns.Add("Count", typeof(int));
				countTable.Columns.Add("Archeo", typeof(int));
				countTable.Columns.Add("Ethno", typeof(int));
				countTable.Columns.Add("Hist", typeof(int));
				countTable.Columns.Add("Archiv", typeof(int));
				countTable.Columns.Add("Art", typeof(int));
				countTable.Columns.Add("Bio", typeof(int));
				countTable.Columns.Add("Geo", typeof(int));
				countTable.Columns.Add("Paleo", typeof(int));
				countTable.Columns.Add("Other", typeof(int));
				countTable.DefaultView.Sort = "Park_id";
			} else {
				countTable.Columns.Add("Directory");
				countTable.Columns.Add("Record_cnt", typeof(int));
			}
		}

		/// <summary>
		/// Counts only the directories that ActuallyGlobalRecordCount would count, using the same
		/// tests, and supplies the progress maximum for that run.
		/// </summary>
		private int GetTotalApplicableDirectories() {
			int totalApplicableDirectories = 0;
			foreach (DataDirectoryInfo _directory in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values) {
				if (_directory.DatabaseStatus == DatabaseStatus.Normal) {
					if (_directory.Category == module.DataDirectory.Category || entities.CompatibleAcrossCategories) {
						if (_directory.CollectionStyle == module.DataDirectory.CollectionStyle || entities.CompatibleAcrossCollectionStyles || (tableName == EntityTableNames.CntobjMaster && Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)) {
							if (_directory.CollectionStyle != module.DataDirectory.CollectionStyle) {
								bool found = false;
								foreach (EntityTableNames possTableName in _directory.PossibleMasterTables) {
									if (possTableName == tableName) {
										found = true;
										break;
									}
								}
								if (!found) { //because this table may exist by design but isn't actually used in this directory...
									continue;
								}
							}
							totalApplicableDirectories++;
						}
					}
				}
			}
			return totalApplicableDirectories;
		}

		public ModuleInfoBase[] CheckedModules {
			get { return checkedModules; }
			set { checkedModules = value; }
		}

		/// <summary>
		/// Leaves filter, entities and module unset, so an instance built this way can run only the
		/// duplicate-record path.
		/// </summary>
		public GlobalCountController() {
		}

		/// <summary>
		/// Shows the duplicate identification dialog with this controller as its argument.
		/// </summary>
		public void LaunchDuplicateRecordCountForm(Form parentForm) {
			FormIdentifyDuplicates dlg = new FormIdentifyDuplicates(this);
			dlg.ShowDialog(parentForm);
		}

		/// <summary>
		/// Runs the duplicate search in the background with one progress step per checked module,
		/// then shows either the error or a summary followed by the report table.
		/// </summary>
		public void LaunchDuplicateRecordCount(Form parentForm) {
			progressInfo = new ProgressInfo(Language.TranslateMessage("Identify Duplicate Records"), "", 0, checkedModules.Length);
			formProgress = new FormProgress(progressInfo);
			recordsCounted = false;
			BeginDuplicateRecordCount(new AsyncCallback(OnDuplicateRecordCountCompletion), null);
			formProgress.ShowDialog(parentForm);
			if (!recordsCounted) {
				QuickForms.NormalMessage("Identify Duplicate Records failed due to the following error: [" + exceptionMessage + "].  Must abort.");
			} else {
				QuickForms.NormalMessage(duplicateCount + " duplicate records were found in " + totalTableCount + " table(s) in " + directoryCount + " directory(ies).");
				FormHtml dlg = new FormHtml(resultsTable, "Duplicate Records");
				dlg.ShowDialog(parentForm);
			}		
		}

		/// <summary>
		/// Same asynchronous pattern as BeginGlobalRecordCount, with ActuallyDuplicateRecordCount
		/// as the worker.
		/// </summary>
		protected IAsyncResult BeginDuplicateRecordCount(AsyncCallback callback, object asyncState) {
			DuplicateRecordCountDelegate delegateToCall = new DuplicateRecordCountDelegate(this.ActuallyDuplicateRecordCount);
			return delegateToCall.BeginInvoke(callback, asyncState);
		}

		protected void OnDuplicateRecordCountCompletion(IAsyncResult asyncResult) {
			AsyncResult ar = (AsyncResult) asyncResult;
			DuplicateRecordCountDelegate del = (DuplicateRecordCountDelegate) ar.AsyncDelegate;
			recordsCounted = del.EndInvoke(asyncResult);
			formProgress.Finish();
		}

		/// <summary>
		/// Walks checkedModules in order, writes a heading each time the directory changes, and for
		/// each table module looks for records whose readable key columns equal those of another
		/// record with a different primary key. Matches are listed in resultsTable, merged into a
		/// common view data set and persisted under one new global tag set.
		/// </summary>
		protected bool ActuallyDuplicateRecordCount() {
			try {
				CommonViewDataSet commonViewDataSet;
				globalTagSet = null;
				commonViewDataSet = new CommonViewDataSet();
				commonViewDataSet.DataSetName = "CommonViewDataSet";
				commonViewDataSet.Locale = new System.Globalization.CultureInfo("en-US");
				commonViewDataSet.Clear();
				resultsTable = htmlTools.CreateSimpleReportTable("Results");
				section = 0;
				duplicateCount = 0;
				totalTableCount = 0;
				directoryCount = 0;
				DataDirectoryInfo lastDirectory = null;
				bool processed = false;
				foreach (ModuleInfoBase _module in checkedModules) {
					// Headings change only when the directory differs from the previous module's,
					// so modules of one directory are expected to be adjacent in checkedModules.
					if (_module.DataDirectory != null && _module.DataDirectory != lastDirectory) {
						// processed tells whether the directory just left had any table with
						// duplicates; if not, its section gets a "No duplicates" line.
						if (lastDirectory != null && !processed) {
							htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, null, "No duplicates");
						}
						lastDirectory = _module.DataDirectory;
						processed = false;
						progressInfo.Description = lastDirectory.Caption;
						section++;
						htmlTools.AddRowSimpleHTMLReport(resultsTable, section, lastDirectory.Caption, null, null);
					}
					if (_module is TableModuleInfo) {
						EntityTableNames tableName = ((TableModuleInfo) _module).EntityTableName;
						EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
						entities.ConnectionString = lastDirectory.ConnectionString;
						StringBuilder duplicateColumnNames = new StringBuilder();
						StringBuilder duplicateColumnJoins = new StringBuilder();
						// For readable keys A and B of table T this builds "[T].[A],[T].[B]" and
						// "[T].[A]=OTHER.[A] AND [T].[B]=OTHER.[B]".
						foreach (string readablePrimaryKeyColumn in entities.ReadablePrimaryKeyColumnArray) {
							if (duplicateColumnNames.Length > 0) {
								duplicateColumnNames.Append(",");
							}
							if (duplicateColumnJoins.Length > 0) {
								duplicateColumnJoins.Append(" AND ");
							}
							duplicateColumnNames.Append("[" + entities.MasterEntityTableName + "].[" + readablePrimaryKeyColumn + "]");
							duplicateColumnJoins.Append("[" + entities.MasterEntityTableName + "].[" + readablePrimaryKeyColumn + "]=OTHER.[" + readablePrimaryKeyColumn + "]");
						}
						// A self-join of the master table as OTHER; distinct keeps each matching
						// record once even when it equals several others.
						string sqlText = "select distinct [" + entities.MasterEntityTableName + "]." + entities.PrimaryKeyColumn + "," + duplicateColumnNames + " FROM [" + entities.MasterEntityTableName + "], [" + entities.MasterEntityTableName + "] AS OTHER WHERE [" + entities.MasterEntityTableName + "]." + entities.PrimaryKeyColumn + " <> OTHER." + entities.PrimaryKeyColumn + " AND " + duplicateColumnJoins.ToString();
						string orderByText = " ORDER BY " + duplicateColumnNames;
						// The table is reported only when its entity supports the common view and
						// the query loads.
						if ((entities.EntityForLoading is ICommonViewSupport) && entities.EntityForLoading.LoadFromSql(sqlText + orderByText, null, CommandType.Text)) {
							section++;
							htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, _module.Caption, null);
							progressInfo.Description = lastDirectory.Caption + " - " + _module.Caption;
							totalTableCount++;
							if (!processed) {
								directoryCount++;
								processed = true;
							}
							// The tag set is created and saved on the first table with duplicates,
							// so a run without any leaves globalTagSet null and creates nothing.
							if (globalTagSet == null) {
								globalTagSet = new GlobalTagSets();
								globalTagSet.CreateNewRecordSet(RedSecurity.CurrentIdentity.Name,  RecordSetViewScope.AllVisitors, "Duplicates (" + DateTime.Now.ToString() + ")", "duplicate records");
								globalTagSet.Save();
								globalTagSet.LoadTagTypes();
							}
							EntitiesInfo _entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
							_entities.ConnectionString = lastDirectory.ConnectionString;
							_entities.AddStandardResultColumns();
							// A second load fetches the standard columns of the same records by
							// testing the primary key against the duplicate query as a subquery.
							WhereParameter parm = EntityTools.GetEntityWhereParameter(_entities.EntityForLoading, _entities.PrimaryKeyColumn);
							parm.Operator = WhereParameter.Operand.In;
							parm.Value = "select " + entities.PrimaryKeyColumn + " from (" + sqlText + ") as  my_cursor";
							if (_entities.EntityForLoading.Query.Load()) {
								_entities.MergeIntoCommonView(commonViewDataSet, lastDirectory, true);
							}
							duplicateCount += entities.EntityForLoading.RowCount;
							entities.EntityForLoading.Rewind();
							do {
								DataRow row = entities.EntityForLoading.GetCurrentDataRow();
								StringBuilder duplicateDescription = new StringBuilder();
								// Gives e.g. "17 - X, Y" for key 17 and readable values X and Y;
								// the trailing-space test keeps a comma from following the " - "
								// separator.
								duplicateDescription.Append(row[entities.PrimaryKeyColumn].ToString() + " - ");
								foreach (string readablePrimaryKeyColumn in entities.ReadablePrimaryKeyColumnArray) {
									if (duplicateDescription[duplicateDescription.Length - 1] != ' ')
									{
										duplicateDescription.Append(", ");
									}
									duplicateDescription.Append(row[readablePrimaryKeyColumn].ToString());
								}
								htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, null, duplicateDescription.ToString());
							} while (entities.EntityForLoading.MoveNext());
						}
					}
					// Advances once per checked module, including non-table modules, matching the
					// maximum of checkedModules.Length.
					progressInfo.CurrentPosition++;
				}
				// The last directory has no later change of directory to trigger its "No
				// duplicates" line, so it is added here.
				if (lastDirectory != null && !processed) {
					htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, null, "No duplicates");
				}
				// Tag the records.
				if (globalTagSet != null) {
					progressInfo.Description = "saving global tag set info";
					// Saves the merged records under the tag set and points the global search
					// results module at that tag set.
					globalTagSet.TagTypes.PersistCommonViewDataSet(globalTagSet.Id, commonViewDataSet);
					progressInfo.Description = "Loading global tag set";
					globalSearchModule = (GlobalSearchResultsModuleInfo) ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_GlobalSearchResults];
					globalSearchModule.TagSetIdToUse = globalTagSet.Id;
				}
			} catch (Exception ex) {
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Counts the directories with normal database status, without the category or collection
		/// style tests of GetTotalApplicableDirectories.
		/// </summary>
		private int GetTotalDirectories() {
			int totalDirectories = 0;
			foreach (DataDirectoryInfo _directory in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values) {
				if (_directory.DatabaseStatus == DatabaseStatus.Normal) {
					totalDirectories++;
				}
			}
			return totalDirectories;
		}
	}

}
