/*
 * Provides an options panel for a summary report: it runs the report in the background, saves or
 * removes a weekly Windows scheduled task that launches DirectorsSummaryDaily.exe, records which
 * directories to include, and stores two optional section configurations. The constructor fills
 * every control from the scheduled task, SystemOptions and stored metadata, with initalLoad set so
 * the level-change handlers stay idle while stored values are applied. Each optional section is
 * kept as one semicolon-separated string in the Label1 column of a configuration row, built by
 * buildCollConfigString or buildArchConfigString and split again by loadOptionalSections. Run
 * state is shared with other screens through the FormMainMenuBase.RunningProcesses string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.DirectorsSummary;
using Alvavik.BusinessHybrid.DirectoryCombine;

using Alvavik.WinUIHybrid.Forms;

using TaskScheduler;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for DirectorsSummaryOptions.
	/// </summary>
	public partial class DirectorsSummaryOptions : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Marker added to and removed from FormMainMenuBase.RunningProcesses; the leading newline
		/// keeps it apart from other entries in that shared string.
		/// </summary>
		private string SummaryRunning = Environment.NewLine + "Director's Summary";
		/// <summary>
		/// Matches the SummaryComplete handler signature so the handler can pass itself to
		/// Control.Invoke.
		/// </summary>
		public delegate void VoidDelegate( object sender, EventArgs e );
		private string ComputerName;
		/// <summary>
		/// Backing table for the directory grid; its IncludeDirectory column holds the check states
		/// that GetCheckedDirs reads back.
		/// </summary>
		private System.Data.DataTable AllDirectories;
		/// <summary>
		/// True only while the constructor runs, so the ArchOption handlers do not clear and reload
		/// fields that loadOptionalSections is restoring.
		/// </summary>
		private bool initalLoad;
        /// <summary>
        /// FieldName/FieldLabel pairs for the chosen collections directory; getFieldLabel and
        /// getFieldName translate between stored names and shown labels through it.
        /// </summary>
        private System.Data.DataTable CollectionFields;
        /// <summary>
        /// One name/label table per archival row, because each row can pick a different level and
        /// therefore a different source table.
        /// </summary>
        private System.Data.DataTable ArchivesFields1;
		private System.Data.DataTable ArchivesFields2;
		private System.Data.DataTable ArchivesFields3;
		private string ArchName1 = "";
		private string ArchName2 = "";
		private string ArchName3 = "";

		public DirectorsSummaryOptions() : base()
		{
			// Set before InitializeComponent so any SelectedIndexChanged raised while controls are
			// filled is ignored by the ArchOption handlers.
			initalLoad = true;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if (! Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
			{
				Alvavik.WinUIHybrid.ApplicationFramework.PasswordChar.PasswordCharFix(ref textPassword);
				// A summary started earlier from another screen is still listed here, so the link
				// stays disabled and the timer polls until the marker disappears.
				if (FormMainMenuBase.RunningProcesses.IndexOf(SummaryRunning) > -1)
				{
					statusBar1.Text = Language.TranslateMessage("["+SummaryRunning+"]" + " is running...");
					timer1.Start();
					linkLabel1.Enabled = false;
				}
				else
				{
					statusBar1.Text = "";
					linkLabel1.Enabled = true;
				}

                // The machine name replaces the XXXXX placeholder in the message and is kept for
                // the add/remove logic on the computers list.
                Microsoft.VisualBasic.Devices.Computer computer = new Microsoft.VisualBasic.Devices.Computer();
                ComputerName = computer.Name;
                labelMessage.Text = labelMessage.Text.Replace("XXXXX", computer.Name);

				try
				{
					ScheduledTasks t = new ScheduledTasks();

					// If the "DirectorsSummary" task does not exist the work-day default applies;
					// any failure reading it is swallowed and the designer defaults remain.
					Task task = t.OpenTask("DirectorsSummary");
					if (task == null)
					{
						weekDaysCheckEdit1.WeekDays = DevExpress.XtraScheduler.WeekDays.WorkDays;
					}
					else
					{
						WeeklyTrigger wt = (WeeklyTrigger)task.Triggers[0];
						// Builds an hour:minute string such as "7:30" from the trigger and parses
						// it, so only the time part is meaningful.
						timeRunTime.EditValue = Convert.ToDateTime(wt.StartHour.ToString() + ":" + wt.StartMinute.ToString());
						// The cast carries the numeric flag value across unchanged, so the day
						// bits of the task scheduler enum and the DevExpress WeekDays enum must
						// agree; the same holds in reverse when saving.
						weekDaysCheckEdit1.WeekDays = (DevExpress.XtraScheduler.WeekDays)wt.WeekDays;
					}
				}
				catch
				{
				}

				// The stored list is shown as-is; an empty value is replaced by the translated
				// "None" for display only.
				labelComputers.Text = SystemOptions.Instance.DirectorsSummaryComputers;
				if (labelComputers.Text == string.Empty)
				{
					labelComputers.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("None");
				}

                LoadAllDirectories();

				loadOptionalSections();
				initalLoad = false;
			}
		}

		/// <summary>
		/// Restores both optional sections from their configuration rows. The string has ten
		/// segments: database, then name, label and option for each of three rows, so indexes 1, 4,
		/// 7 are field names and 3, 6, 9 are options.
		/// </summary>
		private void loadOptionalSections()
		{
			DirectorsSummaryData dsd = new DirectorsSummaryData();
			dsd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
			dsd.LoadOptionsRecord("Collections");
			if (dsd.DefaultView.Count > 0)
			{
				string config = dsd.DefaultView[0]["Label1"].ToString();
				// Split options

				string [] Setting = config.Split(';');

				// A string without any semicolon is treated as no saved configuration.
				if (Setting.Length > 1)
				{
					CollDatabase.Text = Setting[0];
					// Field lists must be loaded for the stored database before labels can be
					// looked up in CollectionFields.
					loadCollFields();					
					try
					{
						// A shorter string throws IndexOutOfRange here; the catch leaves the rows
						// set so far and skips the rest.
						CollField1.Text = getFieldLabel(Setting[1], CollectionFields);					
						CollOption1.Text = Setting[3];
						CollField2.Text = getFieldLabel(Setting[4], CollectionFields);
						CollOption2.Text = Setting[6];
						CollField3.Text = getFieldLabel(Setting[7], CollectionFields);
						CollOption3.Text = Setting[9];
					}
					catch 
					{
					}
				}
			}
			dsd.LoadOptionsRecord("Archives");
			if (dsd.DefaultView.Count > 0)
			{
				string config = dsd.DefaultView[0]["Label1"].ToString();
				// Split options

				string [] Setting = config.Split(';');

				if (Setting.Length > 1)
				{
					try 
					{
						ArchivesDatabase.Text = Setting[0];					
						// Stored option segments hold table names; table2Level turns them back
						// into the level text, e.g. "fileunit" becomes "File Unit", and the field
						// list for that level is loaded before its label is set.
						ArchOption1.Text = table2Level(Setting[3]);	
						loadArchField(ArchOption1.Text, ArchField1, ref ArchivesFields1);						
						ArchField1.Text = getFieldLabel(Setting[1],ArchivesFields1);

						ArchOption2.Text = table2Level(Setting[6]);	
						loadArchField(ArchOption2.Text, ArchField2, ref ArchivesFields2);						
						ArchField2.Text = getFieldLabel(Setting[4],ArchivesFields2);

						ArchOption3.Text = table2Level(Setting[9]);	
						loadArchField(ArchOption3.Text, ArchField3, ref ArchivesFields3);						
						ArchField3.Text = getFieldLabel(Setting[7],ArchivesFields3);
					}
					catch (Exception)
					{
						// The file has changed since the summary was set up.
					}
						
				}

			}
		}

		/// <summary>
		/// Builds the grid table from collections then archives metadata, and fills the two
		/// database pickers with captions at the same time, so the pickers list captions while the
		/// table maps each caption to its directory name.
		/// </summary>
		private void LoadAllDirectories()
		{
			AllDirectories = new DataTable("AllDirectories");
			AllDirectories.Columns.Add("DirectoryCaption");
			AllDirectories.Columns.Add("DirectoryName");
			AllDirectories.Columns.Add("DirectoryType");
			AllDirectories.Columns.Add("IncludeDirectory", typeof(bool));

			DatabaseMetadata dmd = new DatabaseMetadata();
			dmd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
			dmd.LoadByCategory("collections");

			foreach (DataRow dr in dmd.DefaultView.Table.Rows)
			{
				DataRow drInsert = AllDirectories.DefaultView.Table.NewRow();
				drInsert["DirectoryCaption"] = dr["Caption"].ToString();
				drInsert["DirectoryName"] = dr["Name"].ToString();
				drInsert["DirectoryType"] = dr["Category"].ToString();
				// The check state comes from the saved directories setting, matched by directory
				// name rather than caption.
				drInsert["IncludeDirectory"] = IncludeDirectory(dr["Name"].ToString());

                // Load Collection Database list with the collections as well
                this.CollDatabase.Properties.Items.Add(dr["Caption"].ToString());

				AllDirectories.DefaultView.Table.Rows.Add(drInsert);
			}
			dmd.LoadByCategory("archives");

			foreach (DataRow dr in dmd.DefaultView.Table.Rows)
			{
				DataRow drInsert = AllDirectories.DefaultView.Table.NewRow();
				drInsert["DirectoryCaption"] = dr["Caption"].ToString();
				drInsert["DirectoryName"] = dr["Name"].ToString();
				drInsert["DirectoryType"] = dr["Category"].ToString();
				drInsert["IncludeDirectory"] = IncludeDirectory(dr["Name"].ToString());

				// Load Archives Database list with the archives as well
				this.ArchivesDatabase.Properties.Items.Add(dr["Caption"].ToString());


				AllDirectories.DefaultView.Table.Rows.Add(drInsert);
			}

			// The grid shows the sorted view, but code elsewhere walks Table.Rows, which keep
			// insertion order.
			AllDirectories.DefaultView.Sort = "DirectoryType, DirectoryName";
			gridAllDirectories.DataSource = AllDirectories.DefaultView;
		}

		/// <summary>
		/// "*" selects every directory; otherwise the name is looked up with a case-insensitive
		/// substring test against the saved text, e.g. "Directories=abc/def/" includes "def".
		/// </summary>
		private bool IncludeDirectory(string dirName)
		{
			if (SystemOptions.Instance.DirectorsSummaryDirectories == "*")
			{
				return true;
			}

			if (SystemOptions.Instance.DirectorsSummaryDirectories.ToLower().IndexOf(dirName.ToLower()) > -1)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Starts a manual run. If today already has summary data the user must confirm replacing
		/// it; declining leaves everything untouched.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
                statusBar1.Text = "";
                // Check to see if Director has already been Run today
                DirectorsSummaryData dsd = new DirectorsSummaryData();
                dsd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                dsd.LoadByDate(DateTime.Today);
                if (dsd.DefaultView.Count > 0)
                {
                    if (Alvavik.WinUIHybrid.Forms.QuickForms.Sure("The Director's Summary has already been run for today.  Do you want to replace it?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // DeleteAll only marks the rows loaded for today; Save is what removes
                        // them, and it has to happen before the new run writes its rows.
                        dsd.DeleteAll();
                        dsd.Save();
                    }
                    else
                        return;
                }
				statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("["+SummaryRunning+"]" + " is running...");

				linkLabel1.Enabled = false;

				DirectorsSummaryFunctions dsf = new DirectorsSummaryFunctions();
				dsf.SummaryComplete += new EventHandler(dsf_SummaryComplete);

				// The window runs from now minus the configured days up to now, e.g. 7 gives the
				// past week; a null EditValue converts to 0 and gives an empty window.
				SummaryTaskInfo ti = new SummaryTaskInfo(DateTime.Now.AddDays(Convert.ToDouble(textEditDefaultSummaryDays.EditValue) * -1), DateTime.Now, dsf );

				// Registered before queueing so the constructor and timer of other instances see
				// the run as in progress.
				FormMainMenuBase.RunningProcesses += SummaryRunning;

				// The report runs on a thread-pool thread; the UI learns of completion only
				// through SummaryComplete. Any exception in this method is swallowed.
				System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(SummaryThread), ti);


			
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// May be raised off the UI thread, so it re-enters itself through Invoke before touching
		/// controls or the shared process string.
		/// </summary>
		private void dsf_SummaryComplete(object sender, System.EventArgs e)
		{
			if (statusBar1.InvokeRequired)
			{
				statusBar1.Invoke(new VoidDelegate(dsf_SummaryComplete),sender, e);
				return;
			}

			FormMainMenuBase.RunningProcesses = FormMainMenuBase.RunningProcesses.Replace(SummaryRunning,"");

            statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("[" + SummaryRunning + "]" + " is complete!");

			linkLabel1.Enabled = true;

		}

		/// <summary>
		/// Static thread-pool entry point; everything it needs travels in the SummaryTaskInfo state
		/// object.
		/// </summary>
		private static void SummaryThread(Object ParmCriteria)
		{
			SummaryTaskInfo ti = (SummaryTaskInfo) ParmCriteria;
			ti.SummaryFunctions.StartDirectorsSummary(ti.StartDate, ti.EndDate);
		}

		/// <summary>
		/// Fires every second while a run started elsewhere is active, and stops itself once the
		/// marker is gone.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (FormMainMenuBase.RunningProcesses.IndexOf(SummaryRunning) == -1)
			{
                statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("[" + SummaryRunning + "]" + " is complete!");
				linkLabel1.Enabled = true;
				timer1.Stop();
			}
		}

		/// <summary>
		/// Replaces the scheduled task: the old "DirectorsSummary" task is deleted first so saving
		/// creates it afresh with the chosen days, time, working directory and account.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Save setting to scheduled tasks
			// Validate entry first

			if (textPassword.Text != textReenter.Text)
			{
				QuickForms.NormalMessage("The password doesn't match the verification reenter password");
				return;
			}

			// Remove task if currently schedule

			ScheduledTasks t = new ScheduledTasks();
			t.DeleteTask("DirectorsSummary");

			// Set up trigger.

			Task task = t.CreateTask("DirectorsSummary");

            string path = AppDomain.CurrentDomain.BaseDirectory;
            task.WorkingDirectory = path;
			// Hour and minute are taken from the time editor; its date part is ignored.
			task.Triggers.Add(new WeeklyTrigger((short)timeRunTime.Time.Hour, (short)timeRunTime.Time.Minute, (DaysOfTheWeek)weekDaysCheckEdit1.WeekDays));
			task.ApplicationName = "DirectorsSummaryDaily.exe";
			// Set up credentials

			task.SetAccountInformation(textLogin.Text, textPassword.Text);
			
			try
			{
				// Credentials are only checked when the task is saved, so a rejected account
				// surfaces here and leaves the computers list unchanged.
				task.Save();
			}
			catch 
			{
				QuickForms.NormalMessage("The login/password you supplied are not authorized to run scheduled tasks on this computer");
				return;
			}

			// update computers list

			labelComputers.Text = labelComputers.Text.Replace("None","");
			// Entries are joined with " --". Example: "None" clears to "", appending gives "
			// --PC1", and the leading separator is cut to "PC1"; a second machine gives "PC1
			// --PC2".
			if (labelComputers.Text.ToLower().IndexOf(ComputerName.ToLower()) == -1)
			{
				labelComputers.Text += " --" + ComputerName;
				if (labelComputers.Text.StartsWith(" --"))
					labelComputers.Text = labelComputers.Text.Substring(3);
                // The list is written to the database only when this computer was newly added; an
                // existing entry leaves storage as it was.
                UpdateOneKeyOnly();
            }


			// The empty list is stored before the label falls back to "None", so the placeholder
			// never reaches SystemOptions.
			SystemOptions.Instance.DirectorsSummaryComputers = labelComputers.Text;
			if (labelComputers.Text == string.Empty)
			{
				labelComputers.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("None");
			}


			t.Dispose();
		}

        /// <summary>
        /// Upserts the DirectorsSummaryComputers row in the system options table with the label
        /// text: a new System/Text row if none exists, otherwise the existing row's Data is
        /// overwritten.
        /// </summary>
        private void UpdateOneKeyOnly()
        {
            SystemOptionsData sod = new SystemOptionsData();
            sod.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            sod.Where.Setting.Value = "DirectorsSummaryComputers";
            sod.Where.Setting.Operator = WhereParameter.Operand.Equal;
            sod.Query.Load();
            if (sod.DefaultView.Count == 0)
            {
                DataRow dr = sod.DefaultView.Table.NewRow();
                dr["Category"] = "System";
                dr["Setting"] = "DirectorsSummaryComputers";
                dr["DataType"] = EDataTypes.Text;
                dr["Data"] = labelComputers.Text;
                sod.DefaultView.Table.Rows.Add(dr);
            }
            else
            {
                sod.DefaultView[0]["Data"] = labelComputers.Text;
            }
            sod.Save();
        }      

        /// <summary>
        /// Same upsert as UpdateOneKeyOnly for the DirectorsSummaryDirectories row, using the
        /// checked directories string.
        /// </summary>
        private void UpdateOneKeyOnly2()
        {
            SystemOptionsData sod = new SystemOptionsData();
            sod.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            sod.Where.Setting.Value = "DirectorsSummaryDirectories";
            sod.Where.Setting.Operator = WhereParameter.Operand.Equal;
            sod.Query.Load();
            if (sod.DefaultView.Count == 0)
            {
                DataRow dr = sod.DefaultView.Table.NewRow();
                dr["Category"] = "System";
                dr["Setting"] = "DirectorsSummaryDirectories";
                dr["DataType"] = EDataTypes.Text;
                dr["Data"] = GetCheckedDirs();
                sod.DefaultView.Table.Rows.Add(dr);
            }
            else
            {
                sod.DefaultView[0]["Data"] = GetCheckedDirs();
            }
            sod.Save();
        }

		/// <summary>
		/// Deletes this computer's task and removes its name from the shared list.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Remove schedule

			ScheduledTasks t = new ScheduledTasks();
			t.DeleteTask("DirectorsSummary");

			labelComputers.Text = labelComputers.Text.Replace("None","");
			if (labelComputers.Text.ToLower().IndexOf(ComputerName.ToLower()) > -1)
			{
				// Wrapping in separators lets one Replace match the name at any position. Example:
				// "PC1 --PC2" becomes " --pc1 --pc2 --", then " --pc2 --", then "pc2"; the
				// lowercasing also applies to the names that remain.
				labelComputers.Text = " --" + labelComputers.Text + " --";
				labelComputers.Text = labelComputers.Text.ToLower().Replace(" --" + ComputerName.ToLower() + " --", " --");
                if (labelComputers.Text.StartsWith(" --"))
                    labelComputers.Text = labelComputers.Text.Substring(3);
                if (labelComputers.Text.EndsWith(" --"))
                    labelComputers.Text = labelComputers.Text.Substring(0, labelComputers.Text.Length - 3);
            }

			SystemOptions.Instance.DirectorsSummaryComputers = labelComputers.Text;
            // Called unconditionally here, so the stored list is empty (not "None") when the last
            // computer is removed.
            UpdateOneKeyOnly();

			if (labelComputers.Text == string.Empty)
			{
				labelComputers.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("None");
			}
		}

		private void DirectorsSummaryOptions_Load(object sender, System.EventArgs e)
		{
			BindData();
		}

		/// <summary>
		/// Two-way binds the days editor to SystemOptions.Instance.DirectorsSummaryDays; the manual
		/// run reads the editor, so it uses whatever value the binding currently holds.
		/// </summary>
		protected void BindData()
		{
			if (!DesignMode)
			{
				textEditDefaultSummaryDays.DataBindings.Add( "EditValue", SystemOptions.Instance, "DirectorsSummaryDays");
			}
		}

		/// <summary>
		/// Builds "Directories=" plus each checked directory name followed by "/", e.g.
		/// "Directories=A/B/"; with nothing checked only the prefix remains. Order follows
		/// Table.Rows, not the grid sort.
		/// </summary>
		private string GetCheckedDirs()
		{
			string dirs = "Directories=";
			foreach (DataRow dr in AllDirectories.DefaultView.Table.Rows)
			{
				if (Convert.ToBoolean(dr["IncludeDirectory"])) 
				{
                    dirs += dr["DirectoryName"].ToString() + "/";
                }
            }
			return dirs;
		}

		private void textLogin_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Updates the in-memory options first, then writes the same string to its database
			// row.
			SystemOptions.Instance.DirectorsSummaryDirectories = GetCheckedDirs();
            UpdateOneKeyOnly2();
		}

		private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Writes straight into the rows, so the bound grid refreshes without a reload.
			foreach (DataRow dr in AllDirectories.DefaultView.Table.Rows)
			{
				dr["IncludeDirectory"] = true;
			}
		}

		private void linkLabel6_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			foreach (DataRow dr in AllDirectories.DefaultView.Table.Rows)
			{
				dr["IncludeDirectory"] = false;
			}
		}

        private void CollDatabase_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            loadCollFields();
        }
        /// <summary>
        /// Rebuilds the three collection field pickers from the "objects" table of the directory
        /// whose caption is selected; an unknown caption leaves the pickers empty, with no "(not
        /// selected)" entry.
        /// </summary>
        private void loadCollFields()
        {
            string theDatabase = CollDatabase.Text;
            DataDirectoryInfo ddi;
            DatabaseMetadata dmd = new DatabaseMetadata();
            dmd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            dmd.Where.Caption.Value = theDatabase;
            dmd.Where.Caption.Operator = WhereParameter.Operand.Equal;
            dmd.Query.Load();
            CollectionFields = new DataTable();
            CollectionFields.Columns.Add("FieldName");
            CollectionFields.Columns.Add("FieldLabel");

            CollField1.Text = "";
            CollField2.Text = "";
            CollField3.Text = "";
            this.CollField1.Properties.Items.Clear();
            this.CollField2.Properties.Items.Clear();
            this.CollField3.Properties.Items.Clear();

            if (dmd.DefaultView.Count > 0)
            {
                string dirName = dmd.DefaultView[0]["Name"].ToString();

                ddi = dmd.GetDataDirectoryByName(dirName);
                ddi.RegisterModuleTables(new string[] { "objects" });
                TableMetadata tableData = ddi.GetTableMetadata("objects");
                TableFieldMetadata tfmd = tableData.FieldData;


                foreach (FieldMetadataManager fmm in tfmd.FieldMetadataManagerSortedList.Values)
                {
                    // Only character and memo fields with a non-empty label and no "(" are
                    // offered; the parenthesis rule also keeps any real label from equalling the
                    // "(not selected)" entry.
                    if (fmm.FieldLabel.Trim() != string.Empty)
                    {
                        if (fmm.FieldLabel.IndexOf("(") == -1)
                        {
                            if (fmm.FieldType.ToLower() == "c" || fmm.FieldType.ToLower() == "m")
                            {
                                DataRow dr = CollectionFields.DefaultView.Table.NewRow();
                                dr["FieldName"] = fmm.FieldName;
                                dr["FieldLabel"] = fmm.FieldLabel;
                                CollectionFields.DefaultView.Table.Rows.Add(dr);
                            }
                        }
                    }
                }
                CollectionFields.DefaultView.Sort = "FieldLabel";
                // "(not selected)" has no row in CollectionFields, so getFieldName returns "" for
                // it and the saved name segment is blank.
                this.CollField1.Properties.Items.Add("(not selected)");
                this.CollField2.Properties.Items.Add("(not selected)");
                this.CollField3.Properties.Items.Add("(not selected)");
                for (int i = 0; i < CollectionFields.DefaultView.Count; i++)
                {
                    this.CollField1.Properties.Items.Add(CollectionFields.DefaultView[i]["FieldLabel"]);
                    this.CollField2.Properties.Items.Add(CollectionFields.DefaultView[i]["FieldLabel"]);
                    this.CollField3.Properties.Items.Add(CollectionFields.DefaultView[i]["FieldLabel"]);
                }
            }
       }

		/// <summary>
		/// Maps a level shown in the picker to its table name; unrecognised text falls back to
		/// "group", the Collection table.
		/// </summary>
		private string level2Table(string level)
		{
			switch (level.ToLower())
			{
				case "collection":
					return "group";
				case "series":
					return "series";
				case "file unit":
					return "fileunit";
				case "item":
					return "biblio";
			}

			return "group";
		}	
	
		/// <summary>
		/// Inverse of level2Table: "series" round-trips to "Series"; unrecognised names fall back
		/// to "Collection".
		/// </summary>
		private string table2Level (string tableName)
		{
			switch (tableName.ToLower())
			{
				case "group":
					return "Collection";
				case "series":
					return "Series";
				case "fileunit":
					return "File Unit";
				case "biblio":
					return "Item";
			}
			return "Collection";
		}

		/// <summary>
		/// Fills one archival field picker and its name/label table for the given level. The
		/// selected caption is found in AllDirectories to get the directory name, with single
		/// quotes doubled for the filter expression.
		/// </summary>
		private void loadArchField(string level, DevExpress.XtraEditors.ComboBoxEdit theField, ref DataTable ArchivesFieldTable)
		{
			string theTable = "";
			theTable = level2Table(level);
			string DirName = ArchivesDatabase.Text;
			DataRow[] dr = AllDirectories.Select("DirectoryCaption = '" + DirName.Replace("'", "''") + "'");
			string dirName = dr[0]["DirectoryName"].ToString();

			// Uses the shared SystemMetadata cache rather than a fresh metadata query as
			// loadCollFields does.
			DataDirectoryInfo ddi = SystemMetadata.Instance[dirName];
			ArchivesFieldTable = new DataTable();
			ArchivesFieldTable.Columns.Add("FieldName");
			ArchivesFieldTable.Columns.Add("FieldLabel");


			theField.Properties.Items.Clear();
			ddi.RegisterModuleTables(new string[] { theTable });
			TableMetadata tableData = ddi.GetTableMetadata(theTable);
			TableFieldMetadata tfmd = tableData.FieldData;
			foreach (FieldMetadataManager fmm in tfmd.FieldMetadataManagerSortedList.Values)
			{
				if (fmm.FieldLabel.Trim() != string.Empty)
				{
					if (fmm.FieldLabel.IndexOf("(") == -1)
					{
						if (fmm.FieldType.ToLower() == "c" || fmm.FieldType.ToLower() == "m")
						{
							DataRow drTemp = ArchivesFieldTable.DefaultView.Table.NewRow();
							drTemp["FieldName"] = fmm.FieldName;
							drTemp["FieldLabel"] = fmm.FieldLabel;
							ArchivesFieldTable.DefaultView.Table.Rows.Add(drTemp);
						}
					}
				}
			}
			ArchivesFieldTable.DefaultView.Sort = "FieldLabel";
			theField.Properties.Items.Add("(not selected)");
			for (int i = 0; i < ArchivesFieldTable.DefaultView.Count; i++)
			{
                theField.Properties.Items.Add(ArchivesFieldTable.DefaultView[i]["FieldLabel"]);
			}
		}

		/// <summary>
		/// Changing the archival database invalidates all three field lists, so each row is cleared
		/// and reloaded for its current level.
		/// </summary>
		private void ArchivesDatabase_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArchField1.Text = "";
			loadArchField(ArchOption1.Text, ArchField1, ref ArchivesFields1);
			ArchField2.Text = "";
			loadArchField(ArchOption2.Text, ArchField2, ref ArchivesFields2);
			ArchField3.Text = "";
			loadArchField(ArchOption3.Text, ArchField3, ref ArchivesFields3);
		}

		/// <summary>
		/// Upserts the Collections configuration row, stamped as RecordType "Configuration" with
		/// RunId -1. A failed save is swallowed and no message appears.
		/// </summary>
		private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DirectorsSummaryData dsd = new DirectorsSummaryData();
			dsd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
			dsd.LoadOptionsRecord("Collections");
			DataRow drOptional;
			if (dsd.DefaultView.Count == 0)
			{
				drOptional = dsd.DefaultView.Table.NewRow();
			}
			else
			{
				drOptional = dsd.DefaultView[0].Row;
			}
			drOptional["RecordType"] = "Configuration";
			drOptional["Category"] = "Collections";
			drOptional["Label1"] = buildCollConfigString();
			drOptional["DateCreated"] = DateTime.Now;
			drOptional["RunId"] = -1;
			// A new row is added only after all columns are set; an existing row was edited in
			// place.
			if (dsd.DefaultView.Count == 0)
			{
				dsd.DefaultView.Table.Rows.Add(drOptional);
			}
			try
			{
				dsd.Save();
				QuickForms.NormalMessage("Collections optional sections updated");
			}
			catch (Exception)
			{
			}



		}

		/// <summary>
		/// Case-insensitive scan returning the first matching label, or "" when the name is absent,
		/// e.g. after the directory's fields changed.
		/// </summary>
		private string getFieldLabel(string field, DataTable theTable)
		{
			foreach (DataRow dr in theTable.DefaultView.Table.Rows)
			{
				if (dr["FieldName"].ToString().ToLower() == field.ToLower())
				{
					return (dr["FieldLabel"].ToString());
				}
			}
			return "";
		}
		/// <summary>
		/// Reverse lookup of getFieldLabel; first case-insensitive label match wins, "" when none.
		/// </summary>
		private string getFieldName(string label, DataTable theTable)
		{
			foreach (DataRow dr in theTable.DefaultView.Table.Rows)
			{
				if (dr["FieldLabel"].ToString().ToLower() == label.ToLower())
				{
					return (dr["FieldName"].ToString());
				}
			}
			return "";
		}

		/// <summary>
		/// Produces the ten-segment string read by loadOptionalSections, e.g. "DB;TITLE;Title;Total
		/// Count;;(not selected);Total Count;...". The label segment is written but never read
		/// back.
		/// </summary>
		private string buildCollConfigString()
		{
			string CS = CollDatabase.Text + ";";
			CS += getFieldName(CollField1.Text, CollectionFields) + ";";
			CS += CollField1.Text.Trim() + ";" + CollOption1.Text + ";";
			CS += getFieldName(CollField2.Text, CollectionFields) + ";";
			CS += CollField2.Text.Trim() + ";" + CollOption2.Text + ";";
			CS += getFieldName(CollField3.Text, CollectionFields) + ";";
			CS += CollField3.Text.Trim() + ";" + CollOption3.Text;
			return CS;
		}

		/// <summary>
		/// Same layout as the collections string, but the option segments hold table names from
		/// level2Table instead of level text.
		/// </summary>
		private string buildArchConfigString()
		{
			string CS = ArchivesDatabase.Text + ";";
			CS += getFieldName(ArchField1.Text, ArchivesFields1) + ";";
			CS += ArchField1.Text.Trim() + ";" + level2Table(ArchOption1.Text) + ";";
			CS += getFieldName(ArchField2.Text, ArchivesFields2) + ";";
			CS += ArchField2.Text.Trim() + ";" + level2Table(ArchOption2.Text) + ";";
			CS += getFieldName(ArchField3.Text, ArchivesFields3) + ";";
			CS += ArchField3.Text.Trim() + ";" + level2Table(ArchOption3.Text);
			return CS;
		}

		/// <summary>
		/// Archives counterpart of linkLabel8; here a failed save is not caught and the
		/// confirmation shows only after Save returns.
		/// </summary>
		private void linkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DirectorsSummaryData dsd = new DirectorsSummaryData();
			dsd.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
			dsd.LoadOptionsRecord("Archives");
			DataRow drOptional;
			if (dsd.DefaultView.Count == 0)
			{
				drOptional = dsd.DefaultView.Table.NewRow();
			}
			else
			{
				drOptional = dsd.DefaultView[0].Row;
			}
			drOptional["RecordType"] = "Configuration";
			drOptional["Category"] = "Archives";
			drOptional["Label1"] = buildArchConfigString();
			drOptional["DateCreated"] = DateTime.Now;
			drOptional["RunId"] = -1;
			if (dsd.DefaultView.Count == 0)
			{
				dsd.DefaultView.Table.Rows.Add(drOptional);
			}
			dsd.Save();
			QuickForms.NormalMessage("Archives optional sections updated");
		}

        private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DirectoryCombineProcess dcp = new DirectoryCombineProcess();
            dcp.CombineAll();            
        }

		/// <summary>
		/// Skipped during construction; afterwards a new level clears the row's field and reloads
		/// the list for that level's table.
		/// </summary>
		private void ArchOption1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (initalLoad)
				return;
			ArchField1.Text = "";
			loadArchField(ArchOption1.Text, ArchField1, ref ArchivesFields1);
		}

		private void ArchOption2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (initalLoad)
				return;
			ArchField2.Text = "";
			loadArchField(ArchOption2.Text, ArchField2, ref ArchivesFields2);
		}

		private void ArchOption3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (initalLoad)
				return;
			ArchField3.Text = "";
			loadArchField(ArchOption3.Text, ArchField3, ref ArchivesFields3);
		}
	}
}
