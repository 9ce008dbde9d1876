/*
 * Shows a borderless progress window with a Cancel link and keeps it in step with a ProgressInfo
 * object shared with the code doing the work. While the form is visible, a 200 ms timer copies
 * CurrentPosition, TitleCaption and Description from that object into the ProgressWait control,
 * and hiding the form stops the timer. Clicking Cancel only sets CanceledByUser on the shared
 * object, which also switches the shown description to a canceling message. Finish hides the form
 * from any thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
  public class FormProgressWithCancel : XtraForm, IFormProgress
  {
    protected delegate void VoidDelegate();

    private Alvavik.WinUIHybrid.Controls.ProgressWait progressWait1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    System.ComponentModel.Container components = null;
    System.Windows.Forms.LinkLabel linkLabelCancel;

    System.Timers.Timer timer;
    protected ProgressInfo progressInfo;

    public FormProgressWithCancel()
    {
      InitializeComponent();
    }
    public FormProgressWithCancel(Alvavik.WinUIHybrid.ApplicationFramework.ProgressInfo progressInfo)
    {
      // Stored before UpdateText runs below, because UpdateText reads CanceledByUser from it.
      this.progressInfo = progressInfo;
      InitializeComponent();
      this.UpdateText(progressInfo.TitleCaption, progressInfo.Description);
      this.progressWait1.Minimum = progressInfo.MinimumProgressPosition;
      this.progressWait1.Maximum = progressInfo.MaximumProgressPosition;
    }

    public void StopTimer()
    {
      timer.Stop();
    }
    public void UpdateProgress(int progressPosition)
    {
      this.progressWait1.Position = progressPosition;
    }
    public void UpdateText(string title, string description)
    {
      this.progressWait1.TitleCaption = title;

      // Once cancel is clicked, the translated canceling text replaces every description passed
      // in, including those the timer copies.
      if (this.progressInfo.CanceledByUser)
        this.progressWait1.Description = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Canceling... (please be patient)");
      else
        this.progressWait1.Description = description;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (timer != null)
        {
          // Detaching the handler before stopping keeps a late tick from updating a disposed form.
          timer.Elapsed -= new System.Timers.ElapsedEventHandler(timer_Elapsed);
          timer.Stop();
        }

        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.progressWait1 = new Alvavik.WinUIHybrid.Controls.ProgressWait();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.linkLabelCancel = new System.Windows.Forms.LinkLabel();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // progressWait1
      // 
      this.progressWait1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.progressWait1.Description = "working...";
      this.progressWait1.Location = new System.Drawing.Point(1, 1);
      this.progressWait1.Maximum = 100;
      this.progressWait1.Minimum = 0;
      this.progressWait1.Name = "progressWait1";
      this.progressWait1.Position = 0;
      this.progressWait1.Size = new System.Drawing.Size(471, 88);
      this.progressWait1.TabIndex = 0;
      this.progressWait1.TitleCaption = "Title";
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
      this.panelControl1.Controls.Add(this.linkLabelCancel);
      this.panelControl1.Controls.Add(this.progressWait1);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(473, 116);
      this.panelControl1.TabIndex = 1;
      this.panelControl1.Text = "panelControl1";
      // 
      // linkLabelCancel
      // 
      this.linkLabelCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.linkLabelCancel.AutoSize = true;
      this.linkLabelCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLabelCancel.Location = new System.Drawing.Point(199, 95);
      this.linkLabelCancel.Name = "linkLabelCancel";
      this.linkLabelCancel.Size = new System.Drawing.Size(39, 13);
      this.linkLabelCancel.TabIndex = 1;
      this.linkLabelCancel.TabStop = true;
      this.linkLabelCancel.Text = "Cancel";
      this.linkLabelCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCancel_LinkClicked);
      // 
      // FormProgressWithCancel
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(473, 116);
      this.ControlBox = false;
      this.Controls.Add(this.panelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "FormProgressWithCancel";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FormProgressWithCancel";
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      UpdateProgress(this.progressInfo.CurrentPosition);
      UpdateText(progressInfo.TitleCaption, progressInfo.Description);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
      if (this.Visible)
      {
        // Created once on first show and then reused, so repeated show and hide cycles never
        // attach a second Elapsed handler.
        if (timer == null)
        {
          timer = new System.Timers.Timer(200.0);
          timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
        }

        timer.Start();
      }
      else if (timer != null)
        timer.Stop();

      base.OnVisibleChanged(e);
    }

    public void Finish()
    {
      if (this.InvokeRequired)
      {
        // Invoke blocks until the UI thread has run Finish again, where InvokeRequired is false
        // and Hide runs; hiding then stops the timer through OnVisibleChanged.
        this.Invoke(new VoidDelegate(delegate() { this.Finish(); }));
        return;
      }
      this.Hide();
    }

    private void linkLabelCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      this.progressInfo.CanceledByUser = true;
      // Disabled so the cancel request can be made only once.
      linkLabelCancel.Enabled = false;
    }

    DialogResult IFormProgress.ShowDialog(IWin32Window d)
    {
      return ShowDialog(d);
    }
  }
}
