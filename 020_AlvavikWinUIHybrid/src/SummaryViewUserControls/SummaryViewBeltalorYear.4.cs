/*
 * Backs a summary screen for one yearly data record. Edits flow back into BeltalorYearDataInstance
 * through Leave handlers. A count button runs CountCatalogData off the UI thread while a progress
 * form shows each step, and when counting ends the progress form is closed, totals are
 * recalculated and the controls are rebound. The progress field must be set before the worker
 * raises updates, and it is reset to null once finished. LookForCustomError adds cross-field
 * checks on loan and accession totals during validation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.BELTALOR;
using Alvavik.BusinessHybrid.Language;

using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewBeltalorYear : SummaryViewBeltalorYearBase
	{
		/// <summary>
		/// These delegates wrap the methods passed to BeginInvoke and Invoke, so work can start on
		/// a pool thread or come back to the UI thread.
		/// </summary>
		private delegate BeltalorYearData CountCatalogDataDelegate(BeltalorYearData beltalorYearData);
		private delegate void ShowProblemToUserDelagate(System.Exception ex);
		private delegate void VoidDelegate();

		protected void SetControls()
		{
			// If the year is empty disable the table layout panels
			// else enable the table layout panels.
			if (BeltalorYearDataInstance.RowCount > 0)
			{
				// When a center is entered, panels 3, 5 and 7 are locked; clearing it unlocks
				// them. With no rows, the panels keep their current state.
				if (BeltalorYearDataInstance.s_Center.Trim() != string.Empty)
				{
					tableLayoutPanel3.Enabled = false;
					tableLayoutPanel5.Enabled = false;
					tableLayoutPanel7.Enabled = false;
				}
				else
				{
					tableLayoutPanel3.Enabled = true;
					tableLayoutPanel5.Enabled = true;
					tableLayoutPanel7.Enabled = true;
				}
			}
		}

		public SummaryViewBeltalorYear() : base()
		{
			InitializeComponent();

			this.backgroundCalculations.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundCalculations_RunWorkerCompleted);
		}

		public override void BindDataControls()
		{
			// Drops the cached metadata caption object before the base binding runs.
			dataDirectoryInfo.Redirects["databasemetadata"].CachedData.UnCacheDataObject("DatabaseMetadataNameCaption");

			base.BindDataControls();

			// Counting is only offered for these three database access modes; every other mode
			// leaves the button disabled.
			simpleButton1.Enabled = DataAccessMode == EDataAccessMode.DBSERVER_NODELETE_CMREPORT || DataAccessMode == EDataAccessMode.DBSERVERINTEROP_NODELETE_CMREPORT || DataAccessMode == EDataAccessMode.DBSERVER_CMREPORT;
			UpdateLabelVisibility();
			SetControls();
		}

		private void UpdateLabelVisibility()
		{
			if (BeltalorYearDataInstance.RowCount > 0)
			{
				// Both labels are shown when RedString.Empty reports that the trimmed center is
				// not empty.
				label89.Visible = label56.Visible = !RedString.Empty(BeltalorYearDataInstance.s_Center.Trim());
			}
		}

		private void redControlHolder4_Validated(object sender, EventArgs e)
		{
			UpdateLabelVisibility();
			SetControls();
		}

		void backgroundCalculations_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (progress != null)
			{
				progress.Finish();
				progress.Close();
				progress.Dispose();
				progress = null;
			}

			// Unlike EndProgress, this path brings the form to the front before refreshing, and it
			// does not reset the cursor.
			QuickForms.NormalMessage("Data Counted.");
			// Becomes null if the worker's result is not a BeltalorYearData.
			BeltalorYearDataInstance = e.Result as BeltalorYearData;

			Form form = FindForm();
			if (form != null)
			{
				form.BringToFront();
			}

			RefreshEverything();
		}

		private void CountingDone(IAsyncResult ar)
		{
			// The callback arrives off the UI thread, so control is marshalled back before any
			// form or control is touched.
			if (InvokeRequired)
			{
				Invoke(new VoidDelegate(EndProgress));
				return;
			}

			EndProgress();
		}

		private void EndProgress()
		{
			//end the progress form
			if (progress != null)
			{
				progress.Finish();
				progress.Close();
				progress.Dispose();
				progress = null;
			}

			//let the user know what is going on.
			QuickForms.NormalMessage("Data Counted.");

			RefreshEverything();

			Form form = FindForm();

			if (form != null)
			{
				form.BringToFront();
			}

			// Restores the cursor set to WaitCursor when counting started.
			this.Cursor = Cursors.Default;
		}

		public delegate void UpdateProgressDelegate(BeltalorYearProcess process);

		private void UpdateProgress(BeltalorYearProcess process)
		{
			if (progress != null && progress.InvokeRequired)
			{
				// Re-enters this method on the progress form's thread. Invoke blocks the worker
				// until the update is drawn.
				progress.Invoke(new UpdateProgressDelegate(UpdateProgress), new object[] { process });
				return;
			}
			progress.UpdateText(process.CurrentAction, "");
			// Percent is truncated. For example, step 3 of 8 gives 0.375 * 100 = 37. Math.Max
			// keeps a TotalSteps of 0 from dividing by zero.
			progress.UpdateProgress((int)(((float)process.CurrentStep / Math.Max(1, process.TotalSteps)) * 100));
		}

		public void RegisterControlHolderEvents(Control.ControlCollection controls)
		{
			// Walks the control tree recursively, so holders nested inside panels are found too.
			// Calling it twice on the same tree subscribes the handler twice.
			foreach (Control c in controls)
			{
				if (c is RedControlHolder)
				{
					c.Leave += controlHolderLeave;
				}
				if (c.Controls.Count > 0)
				{
					RegisterControlHolderEvents(c.Controls);
				}
			}
		}

		private void controlHolderLeave(object sender, EventArgs e)
		{
		}

		private void RefreshEverything()
		{
			// Controls are rebound only when totals were actually computed, so an empty or
			// yearless record is left as displayed.
			if (this.CaculateTotals())
			{
				this.BindDataControls();
			}
		}

        private bool CaculateTotals()
        {
            // Each guard returns false without calculating. A non-numeric year such as "20x4"
            // still reaches int.Parse and throws a FormatException.
            if (this.BeltalorYearDataInstance.RowCount <= 0)
            {
                return false;
            }

            if (this.BeltalorYearDataInstance.IsColumnNull("year"))
            {
                return false;
            }

            if (this.BeltalorYearDataInstance.s_Year.Equals(string.Empty))
            {
                return false;
            }

            BeltalorYearProcess cyp = new BeltalorYearProcess(this.BeltalorYearDataInstance);
            // The year is processed with fiscal day 1 and fiscal month 10, the same values
            // CountCatalogData uses.
            cyp.FiscalDay = 1;
            cyp.FiscalMonth = 10;
            cyp.ProcessYear = int.Parse(this.BeltalorYearDataInstance.s_Year);

            cyp.CalculateTotals();

            return true;
        }

		public override void Show(object primaryKey)
		{
			base.Show(primaryKey);
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			progress = new FormProgress(new ProgressInfo("", "", 0, 100));
			progress.Show();
			progress.UpdateText(Language.TranslateMessage("Starting Count Process..."), "");
			progress.UpdateProgress(0);
			progress.StopTimer();
			// Lets the progress form paint before the long-running count begins.
			Application.DoEvents();

			this.Cursor = Cursors.WaitCursor;

			// Bindings are removed so the controls do not read the record while the worker is
			// filling it.
			this.ClearDataBindings();
			CountCatalogDataDelegate d = new CountCatalogDataDelegate(CountCatalogData);
			// The count runs on a thread-pool thread, and CountingDone is called on that same
			// thread. The worker changes this same BeltalorYearData instance in place, so when it
			// finishes the screen already holds the counted figures.
			d.BeginInvoke(this.BeltalorYearDataInstance, new AsyncCallback(CountingDone), null);
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			try
			{
				Defaults defAll = new Defaults();
				defAll.ConnectionString = dataDirectoryInfo.ConnectionString;
				// Defaults is loaded and fixed first. If it throws, the DefType step is skipped
				// and the error is published and shown.
				defAll.LoadAll();
				defAll.AutoFixAllData(true);	//recurse
				DefType defType = new DefType();
				defType.ConnectionString = dataDirectoryInfo.ConnectionString;
				defType.LoadAll();
				defType.AutoFixAllData(true);	//recurse
			}
			catch (Exception exc)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
				QuickForms.ShowOutput("[" + exc.ToString() + "]", true);
			}
		}

		private void simpleButton3_Click(object sender, EventArgs e)
		{
			RefreshEverything();
		}

		private void label2_Click(object sender, EventArgs e)
		{
		}

		void backgroundCalculations_DoWork(object sender, DoWorkEventArgs e)
		{
            BeltalorYearData beltalorYearData = e.Argument as BeltalorYearData;
            // Shares CountCatalogData with the delegate path; the returned record becomes the
            // completion handler's result.
            e.Result = CountCatalogData(beltalorYearData);
		}

        /// <summary>
        /// Count Catalog Data
        /// </summary>
        private BeltalorYearData CountCatalogData(BeltalorYearData beltalorYearData)
        {
            // With no year, the record is handed back untouched and no progress events are raised.
            if (beltalorYearData.s_Year.Equals(string.Empty)) 
            { 
                return beltalorYearData; 
            }

            BeltalorYearProcess cyp = new BeltalorYearProcess(beltalorYearData);

            // Each ActionUpdated event from the process is forwarded to UpdateProgress, which
            // needs the progress form to exist.
            cyp.ActionUpdated += new EventHandler(beltalorYearProcess_ActionUpdated);

            cyp.FiscalDay = 1;
            cyp.FiscalMonth = 10;
            cyp.ProcessYear = int.Parse(beltalorYearData.s_Year);

            try
            {
				cyp.GetCalculations();
            }
            catch (System.Exception exc)
            {
                // Errors are shown to the user rather than rethrown, so the same record is still
                // returned and the completion steps still run.
                ShowProblemToUser(exc);
            }

            return beltalorYearData;
        }

		private void ShowProblemToUser(Exception exp)
		{
			// Called from the worker thread, so display is marshalled to the UI thread, which
			// blocks the worker until the message is shown.
			if (InvokeRequired)
			{
				Invoke(new ShowProblemToUserDelagate(ShowProblemToUser), new object[] { exp });
				return;
			}
			QuickForms.ShowOutput("[" + exp.ToString() + "]");
		}

		private void beltalorYearProcess_ActionUpdated(object sender, EventArgs e)
		{
			BeltalorYearProcess process = sender as BeltalorYearProcess;
			this.UpdateProgress(process);
		}

		protected bool DoLoansMatch()
		{
			if (BeltalorYearDataInstance.TotalObjOutgoingLoans > 0 || BeltalorYearDataInstance.TotalObjOutgoingLoans > 0)
			{
				if (BeltalorYearDataInstance.TotalOutgoingLoans < 1)
				{
					return false;
				}
			}
			return true;
		}

		protected bool DoObjLoansMatch()
		{
			// False only when some loan total is positive but the item count on loan is below 1.
			if (BeltalorYearDataInstance.TotalObjOutgoingLoans > 0 || BeltalorYearDataInstance.TotalOutgoingLoans > 0)
			{
				if (BeltalorYearDataInstance.TotalObjOutgoingLoans < 1)
				{
					return false;
				}
			}
			return true;
		}

		protected override void LookForCustomError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
		{
			base.LookForCustomError(dataEntryError, foundDataEntryErrors);
			try
			{
				// Field names are upper-cased so matching ignores case. Entries are keyed by the
				// original name, so a later entry for the same field replaces an earlier one.
				switch (dataEntryError.RequiredField.FieldName.ToUpper())
				{
					case "TOTALOBJOUTGOINGLOANS":
						if (!DoObjLoansMatch())
						{
							dataEntryError.CustomErrorMessage = "Loans are entered but no items on loan are entered (Section IID).";
							foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
						}
						break;
					case "TOTALOUTGOINGLOANS":
						if (!DoLoansMatch())
						{
							dataEntryError.CustomErrorMessage = "Items entered as on loan but no loans are entered (Section IID).";
							foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
						}
						break;
					case "ACCBYDISCTOTAL":
						// Checked only when no center is set. For example, discipline 12 against
						// type 10 with a blank center is an error, but with center "X" it is not.
						if ((BeltalorYearDataInstance.AccByDiscTotal != BeltalorYearDataInstance.AccByTypeTotal) && (BeltalorYearDataInstance.s_Center.Trim() == string.Empty))
						{
							dataEntryError.CustomErrorMessage = "Accession total by discipline must equal total by type.";
							foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
						}
						break;
					case "DEACBYDISTOTAL":
						if ((BeltalorYearDataInstance.DeacByDisTotal != BeltalorYearDataInstance.DeacByTypeTotal) && (BeltalorYearDataInstance.s_Center.Trim() == string.Empty))
						{
							dataEntryError.CustomErrorMessage = "Deaccession total by discipline must equal total by type.";
							foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
						}
						break;
				}
			}
			catch
			{
			}
		}
      
        private void redControlHolder2_Load(object sender, EventArgs e)
        {

        }

        private void redControlHolder2_Leave(object sender, EventArgs e)
        {
            // The text is stored verbatim; CaculateTotals and CountCatalogData later parse it as
            // an integer year.
            this.BeltalorYearDataInstance.s_Year = this.redControlHolder2.ControlHandler.ControlHandled.Text;
        }

        private void redControlHolderCenter_Leave(object sender, EventArgs e)
        {
            // SetControls and UpdateLabelVisibility read this value to lock panels and show
            // labels.
            this.BeltalorYearDataInstance.s_Center = this.redControlHolderCenter.ControlHandler.ControlHandled.Text;
        }

        private void redControlHolder3_Leave(object sender, EventArgs e)
        {
            // Copies the held control's text into s_Directory when focus leaves the holder.
            this.BeltalorYearDataInstance.s_Directory = this.redControlHolder3.ControlHandler.ControlHandled.Text;
        }
	}
}
