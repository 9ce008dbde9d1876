/*
 * Builds a list of parks for a year, saves one year record per park, runs a count on each and then
 * shows a status page and the report-files dialog. ok() picks the path. In report-only mode it
 * opens FormBELTALORReportFiles at once. Otherwise loadHoldingTable fills holdingTable and
 * holdingBad and saves the first park's record, and CountCatalogData then counts that record and
 * adds and counts the rest on a worker thread. Progress and errors reach the UI thread through
 * Invoke, and CountingDone hands off to EndProgress, which shows the results and closes the form.
 * holdingTable, holdingBad, dataDirectoryInfo1 and beltalorRecord are shared between these steps,
 * so loadHoldingTable must run before the count.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.BELTALOR;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using AMS.Profile;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Reports;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Forms {
	public partial class FormBELTALORGenerator : FormOkCancel {

		#region UI Properties

		/// <summary>
		/// Wraps the name editor's text; loadHoldingTable reads the editor itself when it builds
		/// each Comp value.
		/// </summary>
		public string BeltalorUserGenerator {
			get { return beltalorUserGenerator.Text; }
			set { beltalorUserGenerator.Text = value; }
		}

		/// <summary>
		/// Raw text of the year editor, with no check that it has four digits; loadHoldingTable
		/// copies it into each row's Year, and CountCatalogData later parses the saved year with
		/// int.Parse.
		/// </summary>
		public string BeltalorInputYearChosen {
			get { return beltalorInputYearChosen.Text; }
			set { beltalorInputYearChosen.Text = value; }
		}
		#endregion

		/// <summary>
		/// Stays -1 unless the three-argument constructor sets it; it is read only when
		/// loadHoldingTable is called with useOnlyThisRecord true.
		/// </summary>
		private int currentRecordId = -1;
		/// <summary>
		/// Starts as the record set passed in; loadHoldingTable replaces it with a new set holding
		/// the saved rows whenever counting is to run.
		/// </summary>
		private Alvavik.BusinessHybrid.Entities.BeltalorYearEntities beltalorRecord;

		#region Database Entities Properties
		protected Alvavik.BusinessHybrid.Entities.BeltalorYearEntities BeltalorYearEntitiesInstance {
			get { return beltalorRecord;}
		}
		/// <summary>
		/// Yields null when the master entity is not a BeltalorYearData; ok hands this value to the
		/// count.
		/// </summary>
		protected Alvavik.BusinessHybrid.BELTALOR.BeltalorYearData BeltalorYearDataInstance {
			get { return beltalorRecord.MasterEntity as Alvavik.BusinessHybrid.BELTALOR.BeltalorYearData; }
		}
		#endregion 

		#region Variables
		public HTMLTools htmlTools = new HTMLTools();
		/// <summary>
		/// One row per park with Park, Year, Comp, Directory and Center; each loadHoldingTable call
		/// rebuilds it, and the count, the HTML page and the report dialog all read it.
		/// </summary>
		public DataTable holdingTable;
		/// <summary>
		/// Parks with no matching active Collections database, listed under the
		/// could-not-be-located heading of the status page.
		/// </summary>
		public DataTable holdingBad;
		public DataDirectoryInfo dataDirectoryInfo1;
		private PortableDataScope dataScope;
		private FormProgress progressg;
		private string cPark;
		private string comparePark;
		private string holdingDir;
		public DataTable beltalorGenResultsTable;
		public int section;
		#endregion

		#region Constructors
		/// <summary>
		/// dataScope stays null, so loadHoldingTable loads every park-year row.
		/// </summary>
		public FormBELTALORGenerator() {
			InitializeComponent();
			dataScope = null;
		}

		public FormBELTALORGenerator(PortableDataScope DataScope, Alvavik.BusinessHybrid.Entities.BeltalorYearEntities BELTALORRecord, int currentRecordId) {
			InitializeComponent();
			dataScope = DataScope;
			beltalorRecord = BELTALORRecord;
			this.currentRecordId = currentRecordId;
		}
		#endregion

		/// <summary>
		/// In report-only mode nothing is saved or counted, and the report dialog gets the holding
		/// table as it stands.
		/// </summary>
		protected override void ok() {
			if (OnlyReport.Checked) {
				FormBELTALORReportFiles formBELTALORReportFiles1 = new FormBELTALORReportFiles(this, holdingTable, dataDirectoryInfo1);
				formBELTALORReportFiles1.ShowDialog(this);
			} else {
				// false loads the whole scope, or all rows when there is no scope, and because the
				// box is unchecked it also saves the first holding row into beltalorRecord.
				loadHoldingTable(false);
				progressg = new FormProgress(new ProgressInfo("", "", 0, 100));
				progressg.Show();
				progressg.UpdateText("Starting Count Process...", "");
				progressg.UpdateProgress(0);
				progressg.StopTimer();

				// Lets the progress form paint before the worker starts.
				Application.DoEvents();
				this.Cursor = Cursors.WaitCursor;
				CountCatalogDataDelegate countDelegate = new CountCatalogDataDelegate(CountCatalogData);

				// The count runs on a thread-pool thread through the delegate's BeginInvoke, so
				// the form stays responsive. CountingDone is called on that same worker thread
				// when the count ends. BeltalorYearDataInstance is read here, after loadHoldingTable
				// has replaced beltalorRecord, so the count starts on the newly saved first record.
				countDelegate.BeginInvoke(BeltalorYearDataInstance, CountingDone, null);
			}
		}

		/// <summary>
		/// Fills holdingTable and holdingBad from the BELTALOR year rows and returns holdingTable.
		/// The connection uses the cmryear string of the data directory named by the first Custom
		/// database metadata row. Source rows come from one record by primary key, from the data
		/// scope's entities, or from every park-year row when there is no scope.
		/// </summary>
		public DataTable loadHoldingTable(bool useOnlyThisRecord) {
			holdingTable = new DataTable("holdingTable");
			holdingBad = new DataTable("holdingBad");
			holdingTable.Columns.Add("Park", typeof(string));
			holdingTable.Columns.Add("Year");
			holdingTable.Columns.Add("Comp");
			holdingTable.Columns.Add("Directory");
			holdingTable.Columns.Add("Center");
			holdingBad.Columns.Add("Park", typeof(string));
			DatabaseMetadata md = new DatabaseMetadata();
			md.LoadByCategory("Custom");
			// Indexing row 0 throws when no Custom row exists; this line is outside the loop's
			// try, so the exception reaches the caller.
			string dbName = md.DefaultView[0]["Name"].ToString();
			dataDirectoryInfo1 = Alvavik.BusinessHybrid.SystemMetadata.Instance.GetDataDirectoryInfo(dbName);
			Alvavik.BusinessHybrid.Entities.BeltalorYearEntities beltalorRowList = new Alvavik.BusinessHybrid.Entities.BeltalorYearEntities();
			beltalorRowList.ConnectionString = dataDirectoryInfo1.ConnectionStrings["cmryear"];

			if (dataScope != null) {
                if (useOnlyThisRecord) {
                    beltalorRowList.LoadByPrimaryKey(currentRecordId);
                } else {
                    beltalorRowList = beltalorRecord; 
                    // The scope's entities replace the set, and its master query is loaded.
                    beltalorRowList = dataScope.GetScopedEntitiesInfo(false, true) as Alvavik.BusinessHybrid.Entities.BeltalorYearEntities;
                    beltalorRowList.MasterEntity.Query.Load();
                }
			} else {
				beltalorRowList.LoadAllParkYear();
			}
			// A failure on one row is written to debug output, and the loop moves on to the next
			// row.
			for (int i = 0; i < beltalorRowList.MasterEntity.DefaultView.Count; i++) {
				try {
					if (BeltalorInputYearChosen == String.Empty && OnlyReport.Checked) {  // need the blank info to contain a year that was created
						// Report-only with no year typed: the row keeps the source row's year and
						// is always added, and Directory keeps the park name unless matching
						// databases are found.
						DataRow row = holdingTable.DefaultView.Table.NewRow();
						row["Park"] = beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString();
						row["Directory"] = beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString();
						comparePark = beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString().Trim();
						row["year"] = beltalorRowList.MasterEntity.DefaultView[i]["year"];
						row["Comp"] = "[Completed By]" + beltalorUserGenerator.Text + " __[Date]" + DateTime.Today;
						DatabaseMetadata dbInfo = new DatabaseMetadata();
                        dbInfo.LoadByNameLike(comparePark.TrimEnd());
						// Only active Collections databases whose names match the trimmed park
						// name count as that park's data directories.
						dbInfo.DefaultView.RowFilter = "Category = 'Collections' and Status = 'Active'";
						ArrayList tmpArrList = new ArrayList();
						holdingDir = "";
						// The names are joined with " --" and none follows the last one: matches A
						// and B give "A --B".
						if (dbInfo.DefaultView.Count > 0 && comparePark != null && comparePark.Length > 0) {
							for (int j = 0; j < dbInfo.DefaultView.Count; j++) {
								holdingDir += dbInfo.DefaultView[j]["Name"].ToString();
								if (j != dbInfo.DefaultView.Count - 1) {
									holdingDir += " --";
								}
							}
							row["Directory"] = holdingDir.ToString();
						}
						holdingTable.Rows.Add(row);
					} else if (beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString() != cPark) {
						DataRow row = holdingTable.DefaultView.Table.NewRow();
						row["Park"] = beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString();
						comparePark = beltalorRowList.MasterEntity.DefaultView[i]["Park"].ToString().Trim();
						row["Year"] = BeltalorInputYearChosen;
						row["Comp"] = "[Completed By]" + beltalorUserGenerator.Text + " __[Date]" + DateTime.Today;
						DatabaseMetadata dbInfo = new DatabaseMetadata();
                        dbInfo.LoadByNameLike(comparePark.TrimEnd());
						dbInfo.DefaultView.RowFilter = "Category = 'Collections' and Status = 'Active'";
						ArrayList tmpArrList = new ArrayList();
						holdingDir = "";
						if (dbInfo.DefaultView.Count > 0) {
							if (comparePark != null && comparePark.Length > 0) {
								for (int j = 0; j < dbInfo.DefaultView.Count; j++) {
									holdingDir += dbInfo.DefaultView[j]["Name"].ToString();
									if (j != dbInfo.DefaultView.Count - 1) {
										holdingDir += " --";
									}
								}
								row["Directory"] = holdingDir.ToString();
								holdingTable.Rows.Add(row);
							}
						} else {
							DataRow row2 = holdingBad.DefaultView.Table.NewRow();
							row2["Park"] = comparePark;
							holdingBad.Rows.Add(row2);
						}
					}
				} catch (Exception ex) {
					System.Diagnostics.Debug.WriteLine(ex.ToString());
				}
			}
			if (holdingTable.DefaultView.Count > 0 && !OnlyReport.Checked) { // each record creates a report, so beltalor records must be created for those as well!
				// Only the first holding row is saved here; CountCatalogData counts it and then
				// adds and saves the rest.
				beltalorRecord = new Alvavik.BusinessHybrid.Entities.BeltalorYearEntities();
				beltalorRecord.ConnectionString = dataDirectoryInfo1.ConnectionStrings["cmryear"];
				beltalorRecord.MasterEntity.AddNew();
				DataRow row = beltalorRecord.MasterEntity.GetCurrentDataRow();
				row["Park"] = holdingTable.DefaultView[0]["Park"];
				row["Year"] = holdingTable.DefaultView[0]["Year"];
				row["Comp"] = holdingTable.DefaultView[0]["Comp"];
				row["Directory"] = holdingTable.DefaultView[0]["Directory"];
				row["Center"] =  "     ";
				row["Quarter"] = "";
				beltalorRecord.MasterEntity.Save();
			}
			return holdingTable;   // only used if the count is not going to happen.  The same info is available on FmrBELTALORReportFiles
		}

		/// <summary>
		/// Runs on the worker thread. It counts the first park, then adds and counts a record for
		/// each further holding row. The same beltalorYearData is returned.
		/// </summary>
		private BeltalorYearData CountCatalogData(BeltalorYearData beltalorYearData) {
			// A blank year ends the count at once, with nothing saved or counted.
			if (beltalorYearData.s_Year == string.Empty) { return beltalorYearData; }
			BeltalorYearProcess beltalorYearProcess = new BeltalorYearProcess(beltalorYearData);
			beltalorYearProcess.ActionUpdated += new EventHandler(beltalorYearProcess_ActionUpdated);
			beltalorYearProcess.FiscalDay = 1;
			beltalorYearProcess.FiscalMonth = 10;
			beltalorYearProcess.ProcessYear = int.Parse(beltalorYearData.s_Year);
			try {
				beltalorYearProcess.GetCalculations();
				beltalorRecord.MasterEntity.Save();
				// Starts at 1 because row 0 was saved by loadHoldingTable and has just been
				// counted; with three holding rows, rows 1 and 2 are each saved, made current and
				// counted.
				for (int i = 1; i < holdingTable.DefaultView.Count; i++) {
					// A failure while adding a row is only logged, and the count below still runs
					// on whichever row is current.
					try {
						beltalorRecord.MasterEntity.AddNew();
						DataRow row = beltalorRecord.MasterEntity.GetCurrentDataRow();
						row["Park"] = holdingTable.DefaultView[i]["Park"];
						row["Year"] = holdingTable.DefaultView[i]["Year"];
						row["Comp"] = holdingTable.DefaultView[i]["Comp"];
						row["Directory"] = holdingTable.DefaultView[i]["Directory"];
						row["Center"] =  "     ";
						row["Quarter"] = "";
						beltalorRecord.MasterEntity.Save();
						// This makes the new row current, so the next BeltalorYearProcess, built from
						// the same beltalorYearData master entity, works on this park's row.
						beltalorRecord.MasterEntity.MoveToDataRow(row);
					} catch (Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.ToString());
					}
					// A new process is built for each row and subscribes to the same progress
					// handler; its year comes from the now current row.
					beltalorYearProcess = new BeltalorYearProcess(beltalorYearData);
					beltalorYearProcess.ActionUpdated += new EventHandler(beltalorYearProcess_ActionUpdated);
					beltalorYearProcess.FiscalDay = 1;
					beltalorYearProcess.FiscalMonth = 10;
					beltalorYearProcess.ProcessYear = int.Parse(beltalorYearData.s_Year);
					beltalorYearProcess.GetCalculations();
					beltalorRecord.MasterEntity.Save();

				}
			} catch (System.Exception exp) {
				// Any failure in a calculation or save stops the remaining rows and is shown to
				// the user, and the method still returns normally.
				ShowProblemToUser(exp);
			}
			return beltalorYearData;
		}

		/// <summary>
		/// Called on each ActionUpdated of a running process; UpdateProgress moves the update onto
		/// the progress form's thread.
		/// </summary>
		private void beltalorYearProcess_ActionUpdated(object sender, EventArgs e) {
			BeltalorYearProcess beltalorYearProcess = sender as BeltalorYearProcess;
			//Update the user incase he watched the not so imformative changing values. 
			UpdateProgress(beltalorYearProcess);
		}


		private delegate BeltalorYearData CountCatalogDataDelegate(BeltalorYearData beltalorYearData);
		public delegate void UpdateProgressDelegate(BeltalorYearProcess process);
		private delegate void ShowProblemToUserDelagate(Exception ex);

		/// <summary>
		/// When called from the worker, re-calls itself through Invoke so the output form opens on
		/// the UI thread.
		/// </summary>
		private void ShowProblemToUser(Exception exp) {
			if (this.InvokeRequired) {
				this.Invoke(new ShowProblemToUserDelagate(ShowProblemToUser), new object[] { exp });
				return;
			}
			QuickForms.ShowOutput(exp.ToString());
		}

		/// <summary>
		/// Runs on the UI thread after counting, in this order: close progress, show the message,
		/// the modal HTML status page and the modal report-files dialog, then restore the cursor
		/// and close this form.
		/// </summary>
		private void EndProgress() {
			if (progressg != null) {
				progressg.Finish();
				progressg = null;
			}
			QuickForms.NormalMessage("Data Counted.");
            createHtmlPage();   // this opens the web page
			FormBELTALORReportFiles formBELTALORReportFiles1 = new FormBELTALORReportFiles(this, holdingTable, dataDirectoryInfo1);
			formBELTALORReportFiles1.ShowDialog(this);
			RefreshEverything();
			Form parentForm1 = this.FindForm();
			if (parentForm1 != null) {
				parentForm1.BringToFront();
			}
			this.Cursor = Cursors.Default;
			this.Close();
		}

		private void RefreshEverything() {
		}

		private void UpdateProgress(BeltalorYearProcess process) {
			if (progressg != null && progressg.InvokeRequired) {
				progressg.Invoke(new UpdateProgressDelegate(UpdateProgress), new object[] { process });
				return;
			}
			progressg.UpdateText(process.CurrentAction, "");
			// Percent is CurrentStep over TotalSteps times 100, with at least 1 as divisor: step 3
			// of 12 gives 25, and zero total steps gives CurrentStep times 100.
			progressg.UpdateProgress((int)(((float)process.CurrentStep / (float)Math.Max(1, process.TotalSteps)) * 100f));
		}

		private delegate void VoidDelegate();
		/// <summary>
		/// Async callback of the count's BeginInvoke; it runs on the worker thread, so it switches
		/// to the UI thread before calling EndProgress.
		/// </summary>
		private void CountingDone(IAsyncResult ar) {
			if (this.InvokeRequired) {
				this.Invoke(new VoidDelegate(EndProgress));
				return;
			}
			EndProgress();
		}

		private void beltalorInputYearChosen_EditValueChanged(object sender, EventArgs e) {

		}

		private void beltalorUserGenerator_EditValueChanged(object sender, EventArgs e) {

		}

		/// <summary>
		/// Builds the status page in section 0: a title, an added-records heading with one "Park
		/// Year" line per holding row, then a heading with one line per park without a directory,
		/// and shows the page modally.
		/// </summary>
		private void createHtmlPage() {
			beltalorGenResultsTable = htmlTools.CreateSimpleReportTable("BELTALORResults");
			section = 0;
			htmlTools.AddRowSimpleHTMLReport(beltalorGenResultsTable, section, null, "BELTALOR Generator Status Report", null);
			htmlTools.AddRowSimpleHTMLReport(beltalorGenResultsTable, section, null, "These records were added to the BELTALOR table: ", null);
			for (int i = 0; i < holdingTable.DefaultView.Count; i++) {
				htmlTools.AddRowSimpleHTMLReport(beltalorGenResultsTable, section, null, null, holdingTable.DefaultView[i]["Park"].ToString() + " " + holdingTable.DefaultView[i]["Year"].ToString());
			}
			htmlTools.AddRowSimpleHTMLReport(beltalorGenResultsTable, section, null, "The data directories for these parks could not be located: ", null);
			for (int i = 0; i < holdingBad.DefaultView.Count; i++) {
				htmlTools.AddRowSimpleHTMLReport(beltalorGenResultsTable, section, null, null, holdingBad.DefaultView[i]["Park"].ToString());
			}
			FormBELTALORHtml formBELTALORHtml1 = new FormBELTALORHtml(beltalorGenResultsTable);
			formBELTALORHtml1.ShowDialog(this);
		}

	}
}
