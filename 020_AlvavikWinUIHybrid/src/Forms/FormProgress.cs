/*
 * Shows a borderless, centred progress window whose ProgressWait control displays a title, a
 * description and a position within a range. The constructor copies the text and range from a
 * ProgressInfo that the caller keeps and updates. While the form is visible, a 200 ms timer polls
 * that object and pushes its position and text to the control; hiding the form stops the timer.
 * Finish hides the form from any thread by marshalling to the thread that owns the form.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using System.Timers;

#endregion

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Summary description for FormProgress.
    /// </summary>
    public class FormProgress : XtraForm, IFormProgress
    {
        private Controls.ProgressWait progressWait1;
        private PanelControl panelControl1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Created lazily on the first show and reused on later shows, so it stays null until the
        /// form first becomes visible.
        /// </summary>
        private System.Timers.Timer timer = null;

        /// <summary>
        /// Shared with the caller, who changes it; every timer tick reads its current values.
        /// </summary>
        protected ProgressInfo progressInfo;


        #region Constructors

        public FormProgress()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        public FormProgress(ProgressInfo progressInfo)
            : this()
        {

            this.progressInfo = progressInfo;

            UpdateText(progressInfo.TitleCaption, progressInfo.Description);
            // Replaces the designer's default range of 0 to 100 with the caller's range.
            progressWait1.Minimum = progressInfo.MinimumProgressPosition;
            progressWait1.Maximum = progressInfo.MaximumProgressPosition;
        }

        #endregion

        #region Methods
        public void StopTimer()
        {
            timer.Stop();
        }


        public void UpdateProgress(int progressPosition)
        {
            progressWait1.Position = progressPosition;
        }

        public void UpdateText(string title, string description)
        {
            progressWait1.TitleCaption = title;
            progressWait1.Description = description;
        }
        #endregion

        #region Overriden Methods


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (timer != null)
                {
                    // Detaching the handler means later ticks no longer call into the disposed
                    // form.
                    timer.Elapsed -= new ElapsedEventHandler(timer_Elapsed);
                    timer.Stop();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.progressWait1 = new Alvavik.WinUIHybrid.Controls.ProgressWait();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressWait1
            // 
            this.progressWait1.Description = "working...";
            this.progressWait1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressWait1.Location = new System.Drawing.Point(3, 3);
            this.progressWait1.Maximum = 100;
            this.progressWait1.Minimum = 0;
            this.progressWait1.Name = "progressWait1";
            this.progressWait1.Position = 0;
            this.progressWait1.Size = new System.Drawing.Size(415, 101);
            this.progressWait1.TabIndex = 0;
            this.progressWait1.TitleCaption = "Title";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.progressWait1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(421, 107);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // FormProgress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(421, 107);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormProgress";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Polling at 200 ms refreshes the display about five times a second.
            UpdateProgress(progressInfo.CurrentPosition);
            UpdateText(progressInfo.TitleCaption, progressInfo.Description);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                if (timer == null)
                {
                    timer = new System.Timers.Timer(200);
                    timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                }
                timer.Start();
            }
            else
            {
                // The timer is still null if the form was hidden before it was ever shown.
                if (timer != null)
                    timer.Stop();
            }

            base.OnVisibleChanged(e);
        }





        #region IFormProgress Members
        /// <summary>
        /// Cross thread safe method to invoke the void delegate
        /// </summary>
        protected delegate void VoidDelegate();
        public void Finish()
        {
            //guard to see if the form is on another thread
            //if so let the form know it needs to invoke...
            if (this.InvokeRequired == true)
            {
                // Runs Finish again on the owning thread, so Hide runs there; Invoke blocks until
                // that call returns.
                this.Invoke(new VoidDelegate(Finish), null);
                //the function has returned after re-executing now return out of the function
                return;
            }
            this.Hide();
        }

        DialogResult IFormProgress.ShowDialog(IWin32Window d)
        {
            return base.ShowDialog(d);
        }
        #endregion


    }
}
