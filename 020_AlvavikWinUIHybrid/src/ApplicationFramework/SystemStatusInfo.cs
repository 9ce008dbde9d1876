/*
 * Holds status-bar state for a main form (action text, mode, row count, filter, tag and default
 * statuses) and raises a matching change event only when a setter receives a different value. It
 * also drives a DevExpress progress bar. SetProgressControl must first supply a BarEditItem whose
 * editor is a RepositoryItemProgressBar; until then every progress method returns early. The Min,
 * Max and Progress setters raise events whose handlers, wired in SetProgressControl, marshal the
 * new value onto MainForm's thread with Invoke. StartProgress and FinishProgress nest through a
 * counter, and between them a 100 ms timer creeps Progress upward. The manual methods write to the
 * control directly and bypass these events.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using System;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class SystemStatusInfo
    {
        /// <summary>
        /// max starts at 100 and min and progress at 0. These fields hold the values last pushed
        /// through the events, not values read back from the control.
        /// </summary>
        private int max = 100;
        private int min;
        private int progress;
        /// <summary>
        /// A Windows Forms timer raises Tick through the message loop of the thread that created
        /// this object.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Must be set before progress changes reach the handlers, which call MainForm.Invoke. If
        /// it is null, the resulting exception is caught and published instead of thrown.
        /// </summary>
        public Form MainForm;
        protected DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressBarRepository;
        protected DevExpress.XtraBars.BarEditItem progressBarEditItem;
        /// <summary>
        /// Static, so it is translated once when the type is initialized, in whatever language is
        /// active at that moment.
        /// </summary>
        public static string DefaultModeText = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Browse Mode");
		/// <summary>Row count not set yet.</summary>
		public const int UninitializedRowCount = -1;

        public event UpdateProgressDelegate MinChanged;
        protected int Min
        {
            get
            {
                return this.min;
            }
            set
            {
                // Assigning the current value raises no MinChanged. The same holds for Max and
                // Progress.
                if (this.min != value)
                {
                    this.min = value;
                    this.OnMinChanged(new ProgressBarEventArgs(this.min, this.max, this.progress));
                }
            }
        }
        public event UpdateProgressDelegate MaxChanged;

        protected int Max
        {
            get
            {
                return this.max;
            }
            set
            {
                if (this.max != value)
                {
                    this.max = value;
                    this.OnMaxChanged(new ProgressBarEventArgs(this.min, this.max, this.progress));
                }
            }
        }
        public event UpdateProgressDelegate ProgressChanged;

        protected int Progress
        {
            get
            {
                return this.progress;
            }
            set
            {
                if (this.progress != value)
                {
                    this.progress = value;
                    this.OnProgressChanged(new ProgressBarEventArgs(this.min, this.max, this.progress));
                }
            }
        }
        protected string defaultTable = "";
        public event System.EventHandler DefaultTableChanged;

        public string DefaultTable
        {
            get
            {
                return this.defaultTable;
            }
            set
            {
                // The comparison is by value, so "abc" replacing an equal "abc" raises nothing.
                // Setting null while the field is "" counts as a change and raises the event.
                if (value != this.defaultTable)
                {
                    this.defaultTable = value;
                    this.OnDefaultTableChanged(System.EventArgs.Empty);
                }
            }
        }
        protected string defaultsStatus = "";
        public event System.EventHandler DefaultsStatusChanged;

        public string DefaultsStatus
        {
            get
            {
                return this.defaultsStatus;
            }
            set
            {
                if (value != this.defaultsStatus)
                {
                    this.defaultsStatus = value;
                    this.OnDefaultsStatusChanged(System.EventArgs.Empty);
                }
            }
        }
        protected string filterStatus = "";
        public event System.EventHandler FilterStatusChanged;

        public string FilterStatus
        {
            get
            {
                return this.filterStatus;
            }
            set
            {
                if (value != this.filterStatus)
                {
                    this.filterStatus = value;
                    this.OnFilterStatusChanged(System.EventArgs.Empty);
                }
            }
        }
        protected string tagStatus = "";
        public event System.EventHandler TagStatusChanged;

        public string TagStatus
        {
            get
            {
                return this.tagStatus;
            }
            set
            {
                if (value != this.tagStatus)
                {
                    this.tagStatus = value;
                    this.OnTagStatusChanged(System.EventArgs.Empty);
                }
            }
        }
        protected string action = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Ready");
        public event System.EventHandler ActionChanged;

        public string Action
        {
            get
            {
                return this.action;
            }
            set
            {
                if (value != this.action)
                {
                    this.action = value;
                    this.OnActionChanged(System.EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// -1 means no count yet, matching UninitializedRowCount. RowCountCaption shows nothing for
        /// it.
        /// </summary>
        protected int rowCount = -1;
        public event System.EventHandler RowCountChanged;

        public int RowCount
        {
            get
            {
                return this.rowCount;
            }
            set
            {
                if (value != this.rowCount)
                {
                    this.rowCount = value;
                    this.OnRowCountChanged(System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// RowCount 5 gives "5" followed by the translated " record(s)", 0 still gives a caption,
        /// and -1 gives "". The caption has no event of its own, so RowCountChanged listeners must
        /// re-read it.
        /// </summary>
        public string RowCountCaption
        {
            get
            {

                if (this.rowCount == -1)
                {
                    return "";
                }
                else
                {
                    return this.rowCount.ToString() + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" record(s)");
                }

            }
        }
        protected string mode = "";
        public event EventHandler ModeChanged;

        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                if (this.mode != value)
                {
                    this.mode = value;
                    this.OnModeChanged(System.EventArgs.Empty);
                }
            }
        }

        public SystemStatusInfo()
        {
            // The timer is only created here. StartProgress starts it and FinishProgress stops it.
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += new EventHandler(this.timer_Tick);
        }

        /// <summary>
        /// Writes the repository range and EditValue directly, so no Min, Max or Progress event
        /// fires, no Invoke happens, and the Progress field is left unchanged. For example, pos 30
        /// with total 120 fills a quarter of the bar.
        /// </summary>
        public void UpdateProgressManual(string action, int pos, int total)
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }
            this.Action = action;
            this.progressBarRepository.Minimum = 0;
            this.progressBarRepository.Maximum = total;
            this.progressBarEditItem.EditValue = pos;
        }

        public void CompleteProgressManual()
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }
            // Runs 17 iterations of 30 ms, about 510 ms, with the bar full. DoEvents lets the form
            // repaint during the wait. Afterward the bar goes to 0 and Action gets the literal
            // "Ready" rather than a translated one.
            for (int i = 0; i <= 16; i++)
            {
                System.Threading.Thread.Sleep(30);
                Application.DoEvents();
                this.progressBarEditItem.EditValue = this.progressBarRepository.Maximum;
            }
            this.progressBarEditItem.EditValue = 0;
            this.Action = "Ready";
        }
        public void StartProgress(string action)
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }

            // The timer is stopped before numberOfStarts is incremented and Progress is reset, so
            // a running timer's ticks do not interleave with the reset.
            this.timer.Stop();

            // Each StartProgress needs a matching FinishProgress. The bar keeps running until the
            // outermost one finishes.
            numberOfStarts++;

            this.Action = action;
            // Progress goes through the setter and raises an event only if it was not already 0.
            // The repository range below is written directly and leaves the max and min fields
            // unchanged.
            this.Progress = 0;
            this.progressBarRepository.Minimum = 0;
            this.progressBarRepository.Maximum = 100;
            this.timer.Start();
        }

        protected delegate void ShowFinishDelegate();

        protected void ShowFinish()
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }
            // Only the first iteration can change Progress and raise ProgressChanged. The
            // remaining 16 just sleep, for about 510 ms in total on the calling thread.
            for (int i = 0; i <= 16; i++)
            {
                System.Threading.Thread.Sleep(30);
                this.Progress = this.progressBarRepository.Maximum;
            }
            this.Progress = 0;
            this.Action = "Ready";
        }

        /// <summary>
        /// Has the same (object, ProgressBarEventArgs) shape as the Min, Max and Progress handlers.
        /// It copies the event's range onto the repository only where it differs, then sets the bar
        /// position to Current.
        /// </summary>
        protected void UpdateUIProgress(object o, ProgressBarEventArgs ev)
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }

            if (this.progressBarRepository.Maximum != ev.Max)
                this.progressBarRepository.Maximum = ev.Max;
            if (this.progressBarRepository.Minimum != ev.Min)
                this.progressBarRepository.Minimum = ev.Min;
            this.progressBarEditItem.EditValue = ev.Current;
        }

        /// <summary>
        /// Counts StartProgress calls not yet matched by FinishProgress.
        /// </summary>
        protected int numberOfStarts;
        public void FinishProgress()
        {
            if (this.progressBarEditItem == null || this.progressBarRepository == null)
            {
                return;
            }
            // With more FinishProgress calls than starts, the counter goes negative, and the reset
            // below does not run until it returns to exactly 0.
            numberOfStarts--;
            if (numberOfStarts == 0)
            {
                this.timer.Stop();
                this.Action = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Ready");
                this.Progress = this.progressBarRepository.Maximum;
                // TimeSpan(long) counts 100-nanosecond ticks, so this pauses 2000 ticks, which is
                // 0.2 ms, before the bar drops back to 0.
                System.Threading.Thread.Sleep(new System.TimeSpan((long)2000));
                this.Progress = 0;
            }
        }
        /// <summary>
        /// An item whose editor is not a RepositoryItemProgressBar is ignored, and the progress
        /// methods stay no-ops. Each accepted call subscribes the three handlers again, so two
        /// calls make every change Invoke twice. The fields already start at 100, 0 and 0, so the
        /// first call raises no events.
        /// </summary>
        public void SetProgressControl(DevExpress.XtraBars.BarEditItem item)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemProgressBar RIPB = item.Edit as DevExpress.XtraEditors.Repository.RepositoryItemProgressBar;
            if (RIPB != null)
            {
                this.progressBarEditItem = item;
                this.progressBarRepository = RIPB;
                MinChanged += new UpdateProgressDelegate(this.SystemStatusInfo_MinChanged);
                MaxChanged += new UpdateProgressDelegate(this.SystemStatusInfo_MaxChanged);
                ProgressChanged += new UpdateProgressDelegate(this.SystemStatusInfo_ProgressChanged);
                this.Max = 100;
                this.Min = 0;
                this.Progress = 0;
            }

        }

        /// <summary>
        /// Adds 8 every 100 ms while Progress is below 80: 0, 8, ..., 80 after ten steps. It then
        /// keeps sleeping until something else moves Progress to 100 or clears the item. An
        /// exception from Sleep, such as an interrupt, ends the loop.
        /// </summary>
        private void BackGroundIncrementProgressBar()
        {
            while (this.progressBarEditItem != null && this.Progress < 100)
            {

                if (this.Progress < 80)
                    this.Progress += 8;

                try
                {
                    System.Threading.Thread.Sleep(100);

                }
                catch
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Each On method raises its event only when there are subscribers. They are public, so
        /// outside code can raise them without changing a value.
        /// </summary>
        public void OnRowCountChanged(System.EventArgs e)
        {
            if (this.RowCountChanged != null)
            {
                this.RowCountChanged(this, e);
            }
        }

        public void OnTagStatusChanged(System.EventArgs e)
        {
            if (this.TagStatusChanged != null)
            {
                this.TagStatusChanged(this, e);
            }
        }
        public void OnDefaultsStatusChanged(System.EventArgs e)
        {
            if (this.DefaultsStatusChanged != null)
            {
                this.DefaultsStatusChanged(this, e);
            }
        }
        public void OnDefaultTableChanged(System.EventArgs e)
        {
            if (this.DefaultTableChanged != null)
            {
                this.DefaultTableChanged(this, e);
            }
        }
        public void OnFilterStatusChanged(System.EventArgs e)
        {
            if (this.FilterStatusChanged != null)
            {
                this.FilterStatusChanged(this, e);
            }
        }
        public void OnActionChanged(System.EventArgs e)
        {
            if (this.ActionChanged != null)
            {
                this.ActionChanged(this, e);
            }
        }

        public void OnModeChanged(System.EventArgs e)
        {
            if (this.ModeChanged != null)
            {
                this.ModeChanged(this, e);
            }
        }

        /// <summary>
        /// Virtual so a subclass can change how progress changes are published. The event args are
        /// a snapshot of min, max and current taken when the setter ran.
        /// </summary>
        public virtual void OnProgressChanged(ProgressBarEventArgs ea)
        {
            if (this.ProgressChanged != null)
            {
                this.ProgressChanged(this, ea);
            }
        }
        public virtual void OnMaxChanged(ProgressBarEventArgs ea)
        {
            if (this.MaxChanged != null)
            {
                this.MaxChanged(this, ea);
            }
        }
        public virtual void OnMinChanged(ProgressBarEventArgs ea)
        {
            if (this.MinChanged != null)
            {
                this.MinChanged(this, ea);
            }
        }

        private void SystemStatusInfo_MinChanged(object o, ProgressBarEventArgs ev)
        {
            try
            {
                SetProgressDelegate d = new SetProgressDelegate(SetMin);
                // When MainForm is hidden, the change is dropped. The control keeps its old value
                // while the field moves on. Invoke blocks until MainForm's thread has run SetMin.
                if (this.MainForm.Visible == true)
                    this.MainForm.Invoke(d, new object[] { ev.Min });
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }

        }

        private void SystemStatusInfo_MaxChanged(object o, ProgressBarEventArgs ev)
        {
            try
            {
                SetProgressDelegate d = new SetProgressDelegate(SetMax);
                if (this.MainForm.Visible == true)
                    this.MainForm.Invoke(d, new object[] { ev.Max });
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }

        }

        private void SystemStatusInfo_ProgressChanged(object o, ProgressBarEventArgs ev)
        {
            try
            {
                SetProgressDelegate d = new SetProgressDelegate(SetProgress);
                if (this.MainForm.Visible == true)
                    this.MainForm.Invoke(d, new object[] { ev.Current });
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }

        }

        /// <summary>
        /// SetMin, SetMax and SetProgress run on MainForm's thread through Invoke and touch only
        /// the DevExpress control.
        /// </summary>
        private void SetMin(int minValue)
        {
            progressBarRepository.Minimum = minValue;
        }

        private void SetMax(int maxValue)
        {
            progressBarRepository.Maximum = maxValue;
        }

        private void SetProgress(int newValue)
        {
            progressBarEditItem.EditValue = newValue;
        }

        private void timer_Tick(System.Object sender, System.EventArgs e)
        {
            // Each 100 ms tick adds 8 while Progress is below 80. From 0 it reaches exactly 80
            // after ten ticks, about one second, and stays there until FinishProgress. Starting
            // from a value such as 75, it would stop at 83.
            if (Progress < 80)
                Progress += 8;
        }
    }

    /// <summary>
    /// Carries the min, max and current values copied at the moment an event is raised. The fields
    /// are public, so a handler can change them for later handlers. The new int() initializers give
    /// 0, but the constructor overwrites all three.
    /// </summary>
    public class ProgressBarEventArgs : System.EventArgs
    {

        public int Min = new int();
        public int Max = new int();
        public int Current = new int();

        public ProgressBarEventArgs(int min, int max, int current)
        {
            this.Max = max;
            this.Min = min;
            this.Current = current;

        }
    }
}
