/*
 * Reloads a scoped set of object records and, on a background worker, looks each one up in
 * taxonomy tables to rewrite its taxonomy fields, scientific name and common names. The
 * constructor loads the records through LoadRecords, sizes the progress step and builds the
 * in-memory report table. The start link runs UpdateTaxon on the worker, which walks the shared
 * nhData cursor, calls UpdateRecord for each row and reports progress back to the UI thread.
 * Pausing cancels the worker but keeps recordsProcessed and the cursor position, so a later start
 * continues where it stopped. Each record's outcome goes into reportTable, which the report link
 * shows as a report grouped by outcome.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Reports;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormMassTaxonomyUpdate : RedFormBase
	{
		private EntitiesInfo entInfo;
		private PortableDataScope portableDataScope;
		/// <summary>
		/// Scoped copy of the entities, filled by LoadRecords; its loading entity is the cursor
		/// that nhData points to and the source of primary keys for saves.
		/// </summary>
		private EntitiesInfo scopedEntInfo;
		private DataDirectoryInfo dataDirectoryInfo;
		private System.ComponentModel.IContainer components;

		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Label labelRecordCount;
		private System.Windows.Forms.LinkLabel linkLabelStart;
		private System.Windows.Forms.LinkLabel linkLabelCancel;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label labelRecordsProcessed;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private int totalRecords;
		private System.Windows.Forms.LinkLabel linkLabelViewReport;
		private DataTable reportTable;
		/// <summary>
		/// Cursor shared between UpdateTaxon, which moves it, and UpdateRecord, which reads its
		/// current row.
		/// </summary>
		private ObjectsView nhData;
		/// <summary>
		/// Record ids saved in the current run, filled up to UpdatedRecordCount and then passed to
		/// the sweep once the run ends.
		/// </summary>
		private int[] UpdatedRecordList;
		private int UpdatedRecordCount;
		/// <summary>
		/// Progress is reported every twoPercent records; it starts at 1 so the modulo in
		/// UpdateTaxon never divides by zero when there are no records.
		/// </summary>
		private int twoPercent = 1;
		/// <summary>
		/// Kept across runs; a value above zero tells UpdateTaxon and the start link that a paused
		/// run is being resumed.
		/// </summary>
		private int recordsProcessed;

		/// <summary>
		/// Taxonomy lookups use this connection, while saved records use the connection for the
		/// master table taken from dataDirectoryInfo.
		/// </summary>
		string connectionString = ConnectionStringTools.DbfConnectionString;
		ItisImport Itis = new ItisImport();

		public FormMassTaxonomyUpdate()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// LoadRecords must run before nhData is set, because it is what assigns scopedEntInfo.
		/// </summary>
		public FormMassTaxonomyUpdate(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, PortableDataScope portableDataScope)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			this.entInfo = entities;
			this.dataDirectoryInfo = dataDirectoryInfo;
			
			this.portableDataScope	= portableDataScope;
			totalRecords = LoadRecords();

			// Puts the count in front of the designer text, giving for example "250 records have
			// been selected for update."
			this.labelRecordCount.Text = totalRecords.ToString().Trim() + " " + this.labelRecordCount.Text;
			this.labelRecordsProcessed.Text = "";
						
			// Two percent rounded up: 250 records gives 5, 30 records gives ceil(0.6) = 1, and 0
			// records gives 0, which leaves twoPercent at 1.
			double no2 = Convert.ToDouble(totalRecords);
			double no3 = Math.Ceiling(no2 * 0.02);
			if(no3 > 0)
			{
				int.TryParse(no3.ToString().Trim(), out twoPercent);
			}
			CreateReportTable();
			this.nhData = this.scopedEntInfo.EntityForLoading as ObjectsView;
		}
	
		/// <summary>
		/// Restricts the scoped query to the columns that UpdateRecord, the history text and the
		/// report read, loads it, and returns the row count used for progress.
		/// </summary>
		private int LoadRecords()
		{
			this.scopedEntInfo = portableDataScope.GetScopedEntitiesInfo();

			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("record_id");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_1");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_2");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_3");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_4");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_14");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_18");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("tpq");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("type");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("cat_nam");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("cat_nbr");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("form");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("intr_mem");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("change_by");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("change_dte");
			this.scopedEntInfo.EntityForLoading.Query.AddResultColumn("categ_20");

			this.scopedEntInfo.EntityForLoading.Query.Load();
			portableDataScope.UpdateEntitiesAfterLoad(scopedEntInfo, true);

			return this.scopedEntInfo.EntityForLoading.RowCount;
		}

		/// <summary>
		/// The column order matters: AddToReportTable copies every column except the last one, so
		/// updateSuccess must stay last.
		/// </summary>
		private void CreateReportTable()
		{
			this.reportTable				= new DataTable("ReportTable");
			this.reportTable.Columns.Add(new DataColumn("record_id", typeof(string)));
			this.reportTable.Columns.Add(new DataColumn("cat_nam", typeof(string)));
			this.reportTable.Columns.Add(new DataColumn("tpq", typeof(string)));
			this.reportTable.Columns.Add(new DataColumn("cat_nbr", typeof(string)));
			this.reportTable.Columns.Add(new DataColumn("updateSuccess", typeof(string)));
		}

		/// <summary>
		/// The progress bar is cleared only on a first run; a resumed run keeps the bar where the
		/// pause left it.
		/// </summary>
		private void linkLabelStart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(!this.backgroundWorker1.IsBusy)
			{
				this.linkLabelStart.Enabled = false;
				this.linkLabelCancel.Enabled = true;
				if(this.recordsProcessed < 1)
				{
					this.progressBar1.Value = 0;
				}
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Start the asynchronous operation.
				this.backgroundWorker1.RunWorkerAsync();
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		

		/// <summary>
		/// Runs on the worker thread and returns the running total, which also becomes the worker's
		/// Result. The do/while handles the current row before calling MoveNext, so after a pause
		/// the row where the cancel was noticed is processed first.
		/// </summary>
		private int UpdateTaxon(BackgroundWorker worker, DoWorkEventArgs e)
		{
			int ratio = 0;
			if(this.recordsProcessed < 1)
			{
				this.nhData.Rewind();
			}
			
			// The list is rebuilt on every run, so the sweep covers only the records saved in this
			// run, not in earlier paused runs.
			this.UpdatedRecordCount = 0;
			this.UpdatedRecordList = new int[this.nhData.RowCount];
	
			if(this.nhData.RowCount > 0)
			{
				
				do
				{
					
					// Cancellation is checked only between records, so a record that has started
					// is always finished and reported.
					if (worker.CancellationPending == true)
					{
						e.Cancel = true;
						break;
					}
					if (this.nhData != null)
					{
						UpdateRecord(this.nhData);
						recordsProcessed++;
					}
					if(this.recordsProcessed > 0 && this.recordsProcessed%this.twoPercent == 0)
					{
						// Integer percent: at record 5 of 250 this is 500 / 250 = 2. A value is
						// sent only when it has risen since the last report.
						int val = this.recordsProcessed * 100 / this.totalRecords;
						if (val > ratio)
						{
							worker.ReportProgress((val), recordsProcessed);
						}
						ratio = val;
					}	

				} 
				while (this.nhData.MoveNext());
 
			}

            // Runs after the loop whether it ended normally or through a cancel, passing the ids
            // saved in this run.
            Alvavik.BusinessHybrid.Sweep.SweepClass sweep = new Alvavik.BusinessHybrid.Sweep.SweepClass(dataDirectoryInfo);
			sweep.Sweep(UpdatedRecordList, true, true, EntityTableNames.Objects, -1, null);

			return this.recordsProcessed;
		}

		/// <summary>
		/// Only rows whose categ_1, trimmed and upper-cased, is one of the four science categories
		/// get a lookup. A row with no usable tpq is matched by the genus and species parsed from
		/// cat_nam. Rows without taxonomy data are reported as failures, and any exception also
		/// records a failure instead of stopping the loop.
		/// </summary>
		private void UpdateRecord(ObjectsView nh)
		{
			// Captured before any change, so failure entries show the record's original values.
			DataRow row = nh.GetCurrentDataRow();
			string[] outSciName = new string[]{string.Empty, string.Empty};

            try
            {
			    int inTsn;
			    int.TryParse(nh.Tpq, out inTsn);
			    DataTable tsnData = null;
			    if(nh.Categ_1.Trim().ToUpper() == "BIOLOGY" ||
				    nh.Categ_1.Trim().ToUpper() == "ANIMAL SCIENCE" ||
				    nh.Categ_1.Trim().ToUpper() == "PLANT SCIENCE" ||
				    nh.Categ_1.Trim().ToUpper() == "PALEONTOLOGY")
			    {
				    if(inTsn == 0)
				    {
					    //get tsn
					    outSciName = this.Itis.FormatSciName(nh.Cat_nam);
					    DataTable tsntable = this.Itis.GetTSNdataFromGenusSpecies(outSciName[0], this.connectionString);
					    if(tsntable != null && tsntable.Rows.Count > 0)
					    {
						    inTsn = (int)tsntable.Rows[0]["tsn"];	
					    }
				    }
				    if(inTsn != 0)
				    {
					    tsnData = this.Itis.GetTSNdata(inTsn, this.connectionString);
				    }
				    	
			    }
			    if(tsnData != null && tsnData.Rows.Count > 0)
			    {	
				    // The record is reloaded by primary key into a new, non-view entity, so that
				    // it can be saved on its own without touching the scoped view.
				    EntitiesInfo current			= EntitiesInfoFactory.CreateEntitiesInfo(this.scopedEntInfo.MasterEntityTableName);
				    current.ConnectionString	= dataDirectoryInfo.ConnectionStrings[this.scopedEntInfo.MasterEntityTableName];
				    current.UseView				= false;

				    int id						= (int)this.scopedEntInfo.EntityForLoading.GetColumn(this.scopedEntInfo.PrimaryKeyColumn);
				    current.LoadByPrimaryKey(id);
				    ObjectsData ob				= current.EntityForLoading as ObjectsData;
				    ob.Tpq						= inTsn.ToString().Trim();
				    // Each rank_id maps to one category field and is filled only if the taxonomy
				    // data has that rank; categories with no matching rank keep their old values.
				    DataRow[] categ				= tsnData.Select("rank_id = 10");
				    if(categ.Length > 0)
				    {
					    ob.Categ_2				= categ[0]["unit_name1"].ToString().Trim();
				    }
				    DataRow[] categ3			= tsnData.Select("rank_id = 30");
				    if(categ3.Length > 0)
				    {
					    ob.Categ_3				= categ3[0]["unit_name1"].ToString().Trim();
				    }
				    DataRow[] categ4			= tsnData.Select("rank_id = 60");
				    if(categ4.Length > 0)
				    {
					    ob.Categ_4				= categ4[0]["unit_name1"].ToString().Trim();
				    }
				    DataRow[] categ14			= tsnData.Select("rank_id = 100");
				    if(categ14.Length > 0)
				    {
					    ob.Categ_14				= categ14[0]["unit_name1"].ToString().Trim();
				    }
						
				    DataRow[] categ18			= tsnData.Select("rank_id = 140");
				    if(categ18.Length > 0)
				    {
					    ob.Categ_18				= categ18[0]["unit_name1"].ToString().Trim();
				    }
				    ob.Intr_mem					= this.Itis.CreateLinnaeanTaxon(tsnData);
				    // outSciName[1] is filled only when the tpq was empty and the name was parsed
				    // from cat_nam; otherwise the empty string is passed.
				    ob.Cat_nam					= Itis.CreateSciName(tsnData, ob.Categ_1, row["cat_nam"].ToString().Trim(), outSciName[1]);
				    ob.Form						= this.Itis.GetVernacularNamesList(inTsn, this.connectionString);
				    ob.Change_by				= RedSecurity.CurrentUser.UserName;	
				    ob.Change_dte				= DateTime.Now; 
				    this.UpdatedRecordList[UpdatedRecordCount] = ob.Record_id;
				    this.UpdatedRecordCount++;

				    System.Collections.ArrayList triggerList = 
					    current.GetTriggerInfoList(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false);
					
				    ObjectsView view = this.scopedEntInfo.EntityForLoading as ObjectsView;
				    RedTriggerInfo textTrigger = null;
				    foreach (RedTriggerInfo ti in triggerList)
				    {
					    switch(ti.StandardSuppEnum)
					    {
						    // Batch triggers receive the current user, the fixed marker
						    // "RECATALOG" and today's short date for their three destination
						    // fields.
						    case StandardSupps.batch:
							    if(ti.DestinationField.ToLower() == "cat_fld1".ToLower())
								    ti.ActualValue = RedSecurity.CurrentIdentity.Name;
							    if(ti.DestinationField.ToLower() == "cat_fld2".ToLower())
								    ti.ActualValue = "RECATALOG";
							    if(ti.DestinationField.ToLower() == "dte_fld1".ToLower())
								    ti.ActualValue = DateTime.Now.ToShortDateString().ToString();
							    break;
						    // textTrigger keeps a clone of the last history trigger seen. For
						    // mult_desc, the clone gets the old values from the view and the
						    // original gets the new values tagged "ITIS update", so the history
						    // holds both the before and the after state.
						    case StandardSupps.history:
							    textTrigger = ti.Clone() as RedTriggerInfo;
							    if(ti.DestinationField.ToLower() == "mult_desc".ToLower())
							    {
								    StringBuilder sb = new StringBuilder();
								    sb.Append(view.Categ_20.Trim() + " __");
								    sb.Append(view.Type.Trim() + " __");
								    sb.Append(" __");
								    string val = view.Cat_nam.Trim().Replace(" __", " ");
								    sb.Append(val);
								    textTrigger.ActualValue = sb.ToString();
								    
								    StringBuilder sb2 = new StringBuilder();
								    sb2.Append(ob.Categ_20.Trim() + " __");
								    sb2.Append(ob.Type.Trim() + " __");
								    sb2.Append("ITIS update" + " __");
								    string val2 = ob.Cat_nam.Replace(" __", " ");
								    sb2.Append(val2);
								    ti.ActualValue = sb2.ToString();
								    int inMax = triggerList.IndexOf(ti);
							    }
							    break;
						    default:
							    break;
					    }
				    }
				    ArrayList memoTriggers = new ArrayList();
				    if(textTrigger != null)
				    {
					    memoTriggers.Add(textTrigger);
				    }
				    // Saved before the triggers run. The memo trigger with the old state is
				    // applied before the full list, and a failure while applying triggers still
				    // leaves the record reported as updated.
				    ob.Save();
				    try
				    {
					    current.ApplyTriggers(memoTriggers, this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name);	
					    current.ApplyTriggers(triggerList, this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name);	
				    }					
				    catch
				    {
				    }
					

				    //save new data to report table
				    DataRow newRow = ob.GetCurrentDataRow();
				    this.AddToReportTable(newRow, true);
			    }
			    else
			    {
				    this.AddToReportTable(row, false);
			    }
            }
            catch(Exception x)
            {
                this.AddToReportTable(row, false);
            }
		}
				
		

		/// <summary>
		/// Only one entry is kept per record_id; later calls for the same id are ignored. Every
		/// column except updateSuccess is copied as trimmed text, and a column missing from the
		/// source row is stored as an empty string.
		/// </summary>
		private void AddToReportTable(DataRow row, bool success)
		{
			DataRow[] exists = this.reportTable.Select("record_id = " + row["record_id"].ToString().Trim());
			if(exists.Length < 1)
			{
				
				DataRow reportRow = this.reportTable.NewRow();
				for(int i = 0; i < this.reportTable.Columns.Count - 1; i++)
				{
					string column = this.reportTable.Columns[i].ColumnName;
					string val = row[column].ToString().Trim();
					try
					{
						reportRow[column] = row[column].ToString().Trim();
					}
					catch
					{
						reportRow[column] = "";
					}

				}
				if(success)
				{
					reportRow["updateSuccess"] = "yes";
				}
				else
				{
					reportRow["updateSuccess"] = "no";
				}
				this.reportTable.Rows.Add(reportRow);
			}
		}

		private void linkLabelCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CancelAsyncUpdate();
		}
		/// <summary>
		/// CancelAsync only asks the worker to stop; the links are switched at once, but the loop
		/// stops at its next cancellation check.
		/// </summary>
		private void CancelAsyncUpdate()
		{
			if (this.backgroundWorker1.IsBusy) 
			{	
				this.backgroundWorker1.CancelAsync();
				this.linkLabelStart.Enabled = true;
				this.linkLabelCancel.Enabled = false;	
			}
		}

		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Get the BackgroundWorker that raised this event.
			BackgroundWorker worker = sender as BackgroundWorker;
			e.Result = UpdateTaxon(worker, e);
		}

		/// <summary>
		/// Runs on the UI thread; UserState carries the number of records processed so far.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// This event handler updates the progress bar.
			this.progressBar1.Value = e.ProgressPercentage;
			if(e.UserState is int)
			{
				int res						= (int)e.UserState;
				this.labelRecordsProcessed.Text = res.ToString().Trim() + " records processed";
			}
			
		}
	
		/// <summary>
		/// On error the links are left as they were. After a normal finish both links are disabled,
		/// so the update cannot be started again.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// First, handle the case where an exception was thrown.
			if (e.Error != null) 
			{
			}
			else if (e.Cancelled) 
			{
				// Next, handle the case where the user canceled the operation.
				this.linkLabelStart.Enabled = true;
				this.linkLabelCancel.Enabled = false;
			}
			else 
			{
				this.linkLabelStart.Enabled = false;
				this.linkLabelCancel.Enabled = false;
				// Finally, handle the case where the operation succeeded.
			}
			// A run that was not cancelled and processed nothing means the query returned no rows.
			if(!e.Cancelled && this.recordsProcessed < 1)
			{
				this.labelRecordsProcessed.Text = Language.TranslateMessage("Unable to retrieve records.");
			}
			else
			{
				this.labelRecordsProcessed.Text = this.recordsProcessed.ToString().Trim() + Language.TranslateMessage(" records processed.");
			}

		}

		/// <summary>
		/// Binds the report table and groups the entries by the yes/no outcome.
		/// </summary>
		private void linkLabelViewReport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MassTaxonomyUpdateReport rpt = new MassTaxonomyUpdateReport();
			rpt.DataSource = reportTable;

			rpt.groupHeaderField = "updateSuccess";
			rpt.groupHeaderLabelBinding = "updateSuccess";
			rpt.labelUpdatedBinding = "updateSuccess";
			rpt.labelSciNameBinding = "cat_nam";
			rpt.labelTSNBinding = "tpq";
			rpt.labelCat_nbr_Binding = "cat_nbr";

			rpt.CreateDocument();
			rpt.ShowPreview();

		}

		/// <summary>
		/// The worker is asked to stop before closing; FormClosing makes the same request when the
		/// form is closed by other means.
		/// </summary>
		private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CancelAsyncUpdate();
			this.Close();
		}

		private void FormMassTaxonomyUpdate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			CancelAsyncUpdate();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.labelRecordCount = new System.Windows.Forms.Label();
            this.linkLabelStart = new System.Windows.Forms.LinkLabel();
            this.linkLabelCancel = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelRecordsProcessed = new System.Windows.Forms.Label();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelViewReport = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // labelRecordCount
            // 
            this.labelRecordCount.AutoSize = true;
            this.labelRecordCount.Location = new System.Drawing.Point(12, 21);
            this.labelRecordCount.Name = "labelRecordCount";
            this.labelRecordCount.Size = new System.Drawing.Size(198, 13);
            this.labelRecordCount.TabIndex = 4;
            this.labelRecordCount.Text = "records have been selected for update.";
            // 
            // linkLabelStart
            // 
            this.linkLabelStart.AutoSize = true;
            this.linkLabelStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStart.Location = new System.Drawing.Point(12, 128);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new System.Drawing.Size(68, 13);
            this.linkLabelStart.TabIndex = 5;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Start update";
            this.linkLabelStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // linkLabelCancel
            // 
            this.linkLabelCancel.AutoSize = true;
            this.linkLabelCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCancel.Location = new System.Drawing.Point(121, 128);
            this.linkLabelCancel.Name = "linkLabelCancel";
            this.linkLabelCancel.Size = new System.Drawing.Size(73, 13);
            this.linkLabelCancel.TabIndex = 6;
            this.linkLabelCancel.TabStop = true;
            this.linkLabelCancel.Text = "Pause update";
            this.linkLabelCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCancel_LinkClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 73);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(406, 23);
            this.progressBar1.TabIndex = 7;
            // 
            // labelRecordsProcessed
            // 
            this.labelRecordsProcessed.AutoSize = true;
            this.labelRecordsProcessed.Location = new System.Drawing.Point(12, 47);
            this.labelRecordsProcessed.Name = "labelRecordsProcessed";
            this.labelRecordsProcessed.Size = new System.Drawing.Size(95, 13);
            this.labelRecordsProcessed.TabIndex = 8;
            this.labelRecordsProcessed.Text = "records processed";
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(373, 128);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
            this.linkLabelClose.TabIndex = 9;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // linkLabelViewReport
            // 
            this.linkLabelViewReport.AutoSize = true;
            this.linkLabelViewReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelViewReport.Location = new System.Drawing.Point(254, 128);
            this.linkLabelViewReport.Name = "linkLabelViewReport";
            this.linkLabelViewReport.Size = new System.Drawing.Size(62, 13);
            this.linkLabelViewReport.TabIndex = 10;
            this.linkLabelViewReport.TabStop = true;
            this.linkLabelViewReport.Text = "ViewReport";
            this.linkLabelViewReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewReport_LinkClicked);
            // 
            // Form
            // 
            this.ClientSize = new System.Drawing.Size(430, 167);
            this.Controls.Add(this.linkLabelViewReport);
            this.Controls.Add(this.linkLabelClose);
            this.Controls.Add(this.labelRecordsProcessed);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.linkLabelCancel);
            this.Controls.Add(this.linkLabelStart);
            this.Controls.Add(this.labelRecordCount);
            this.Name = "FormMassTaxonomyUpdate";
            this.Text = "Mass Taxonomy Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMassTaxonomyUpdate_FormClosing);
            this.Controls.SetChildIndex(this.labelRecordCount, 0);
            this.Controls.SetChildIndex(this.linkLabelStart, 0);
            this.Controls.SetChildIndex(this.linkLabelCancel, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.labelRecordsProcessed, 0);
            this.Controls.SetChildIndex(this.linkLabelClose, 0);
            this.Controls.SetChildIndex(this.linkLabelViewReport, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
