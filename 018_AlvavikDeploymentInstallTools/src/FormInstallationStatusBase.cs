// Written for this build from its subclasses and callers (the FormInstallationStatus* forms,
// 002's ServerComponentsStart): the status form that runs an install process. A subclass creates
// the process in CreateInstallProcess; BeginInstallProcess or BeginUninstallProcess chooses the
// run, and once the form is shown the process runs, its tasks counted and shown as they start.
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Alvavik.DeploymentInstallTools
{
	public abstract class FormInstallationStatusBase : XtraForm
	{
		protected PanelControl panel1;
		private Label labelTitle;
		private Label labelTask;
		private Label labelSubTask;
		private ProgressBarControl progressBar;
		private TextBox textBoxLog;
		private SimpleButton buttonClose;

		public string TargetInstallDirectory = "";
		public string SourceInstallDirectory = "";

		private ServerInstallProcessBase installProcess;
		private bool uninstalling = false;
		private bool started = false;
		private bool ended = false;
		private int tasksStarted = 0;
		private Exception failure;

		protected FormInstallationStatusBase()
		{
			InitializeComponent();
		}

		protected abstract ServerInstallProcessBase CreateInstallProcess();

		/// <summary>The process this form runs; null until BeginInstallProcess or BeginUninstallProcess.</summary>
		public ServerInstallProcessBase InstallProcess
		{
			get { return installProcess; }
		}

		/// <summary>Number of tasks the process has started so far.</summary>
		public int TasksStarted
		{
			get { return tasksStarted; }
		}

		/// <summary>True once the process has run to its end or stopped.</summary>
		public bool ProcessEnded
		{
			get { return ended; }
		}

		/// <summary>The exception that stopped the process, or null when it ran to its end.</summary>
		public Exception Failure
		{
			get { return failure; }
		}

		public void BeginInstallProcess()
		{
			Begin(false);
		}

		public void BeginUninstallProcess()
		{
			Begin(true);
		}

		private void Begin(bool uninstall)
		{
			uninstalling = uninstall;
			installProcess = CreateInstallProcess();
			installProcess.TaskStarted += new EventHandler(installProcess_TaskStarted);
			installProcess.SubTaskStarted += new EventHandler(installProcess_SubTaskStarted);
			installProcess.LogUpdated += new EventHandler(installProcess_LogUpdated);
			installProcess.InstallationFinished += new EventHandler(installProcess_InstallationFinished);
			labelTitle.Text = this.Text;
			if (this.Visible)
			{
				BeginInvoke(new MethodInvoker(RunProcess));
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			labelTitle.Text = this.Text;
			if (installProcess != null && !started)
			{
				BeginInvoke(new MethodInvoker(RunProcess));
			}
		}

		/// <summary>
		/// Runs the process on the form's thread; the event handlers let the form repaint between
		/// tasks. A process that throws stops there and the form says so.
		/// </summary>
		private void RunProcess()
		{
			if (started)
			{
				return;
			}
			started = true;
			buttonClose.Enabled = false;
			try
			{
				if (uninstalling)
				{
					installProcess.Uninstall();
				}
				else
				{
					installProcess.Go();
				}
			}
			catch (Exception ex)
			{
				failure = ex;
				labelTask.Text = (uninstalling ? "Uninstall" : "Installation") + " stopped: " + ex.Message;
				textBoxLog.AppendText("Stopped: " + ex.Message + Environment.NewLine);
			}
			ended = true;
			buttonClose.Enabled = true;
		}

		private void installProcess_TaskStarted(object sender, EventArgs e)
		{
			tasksStarted++;
			labelTask.Text = "Task " + tasksStarted + ": " + installProcess.CurrentTask;
			labelSubTask.Text = "";
			progressBar.Position = installProcess.PercentComplete;
			Application.DoEvents();
		}

		private void installProcess_SubTaskStarted(object sender, EventArgs e)
		{
			labelSubTask.Text = installProcess.SubTask;
			Application.DoEvents();
		}

		private void installProcess_LogUpdated(object sender, EventArgs e)
		{
			textBoxLog.Text = installProcess.Log;
			textBoxLog.SelectionStart = textBoxLog.Text.Length;
			textBoxLog.ScrollToCaret();
		}

		private void installProcess_InstallationFinished(object sender, EventArgs e)
		{
			progressBar.Position = 100;
			buttonClose.Enabled = true;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The form stays open while the process runs.
			if (started && !buttonClose.Enabled)
			{
				e.Cancel = true;
			}
			base.OnFormClosing(e);
		}

		private void InitializeComponent()
		{
			this.panel1 = new PanelControl();
			this.labelTitle = new Label();
			this.labelTask = new Label();
			this.labelSubTask = new Label();
			this.progressBar = new ProgressBarControl();
			this.textBoxLog = new TextBox();
			this.buttonClose = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();

			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 44;
			this.panel1.Name = "panel1";
			this.panel1.Controls.Add(this.labelTitle);

			this.labelTitle.Dock = DockStyle.Fill;
			this.labelTitle.Font = new Font(this.Font.FontFamily, 10F, FontStyle.Bold);
			this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.labelTitle.Padding = new Padding(8, 0, 0, 0);
			this.labelTitle.Name = "labelTitle";

			this.labelTask.Location = new Point(12, 54);
			this.labelTask.Size = new Size(497, 18);
			this.labelTask.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelTask.AutoEllipsis = true;
			this.labelTask.Name = "labelTask";

			this.labelSubTask.Location = new Point(12, 74);
			this.labelSubTask.Size = new Size(497, 18);
			this.labelSubTask.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelSubTask.Name = "labelSubTask";

			this.progressBar.Location = new Point(12, 96);
			this.progressBar.Size = new Size(497, 18);
			this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.progressBar.Name = "progressBar";

			this.textBoxLog.Location = new Point(12, 122);
			this.textBoxLog.Size = new Size(497, 140);
			this.textBoxLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxLog.Multiline = true;
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = ScrollBars.Vertical;
			this.textBoxLog.Name = "textBoxLog";

			this.buttonClose.Location = new Point(434, 272);
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.Text = "Close";
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);

			this.ClientSize = new Size(521, 307);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.labelSubTask);
			this.Controls.Add(this.labelTask);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInstallationStatusBase";
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
