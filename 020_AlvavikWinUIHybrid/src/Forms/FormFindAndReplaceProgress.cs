/*
 * Shows the progress of a find-and-replace run in a floating window with no control box, by
 * polling. A 200 ms timer runs only while the form is visible. On each tick it reads the shared
 * progress info and the controller's status. When the controller reports a hit, the tick marks the
 * status as waiting for the user and shows the hit in the viewer. Every tick also refreshes the
 * progress bar and captions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Entities;
using static Alvavik.BusinessHybrid.MetaData;

using AMS;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormFindAndReplaceProgress : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer findAndReplaceHitViewer1;

		private System.Timers.Timer timer;

		protected Alvavik.WinUIHybrid.ApplicationFramework.FindAndReplaceProgressInfo progressInfo;
		private Alvavik.WinUIHybrid.Controllers.FindAndReplaceController controller;
		#region Constructors, Destructors

		/// <summary>
		/// This constructor leaves progressInfo null, so timer ticks update nothing.
		/// </summary>
		public FormFindAndReplaceProgress()
		{
			InitializeComponent();
		}

		public FormFindAndReplaceProgress(
			Alvavik.WinUIHybrid.Controllers.FindAndReplaceController controller, 
			Alvavik.WinUIHybrid.ApplicationFramework.FindAndReplaceProgressInfo progressInfo)
		{
			InitializeComponent();
			this.controller = controller;
			this.progressInfo = progressInfo;

			// Seeds the viewer with the progress info before the timer starts polling.
			findAndReplaceHitViewer1.InitializeProgress(progressInfo);
		}

		#endregion

		#region Event Handlers

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (this.timer != null)
				{
					// Unhooks the handler and stops the timer so no tick reaches the viewer after
					// disposal.
					this.timer.Elapsed -=new System.Timers.ElapsedEventHandler(timer_Elapsed);
					this.timer.Stop();
				}

				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs every 200 ms while the form is visible and polls; the controller does not push
		/// updates.
		/// </summary>
		private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if(this.progressInfo != null)
			{
				if(this.controller.StatusInfo.Status == FindAndReplaceStatus.Found)
				{
					// The status moves to WaitingForUser before the hit is shown, so later ticks
					// do not show the same hit again until the controller sets Found once more.
					this.controller.StatusInfo.Status = FindAndReplaceStatus.WaitingForUser;
					this.findAndReplaceHitViewer1.ShowFoundSelection(
							this.controller.DataDirectoryInfo,
							this.controller.PrimaryTableEntities,
							this.controller.Entity.MappingName, 
							this.controller.StatusInfo);
				}

				// Runs on every tick, whether or not a hit was found.
				this.findAndReplaceHitViewer1.UpdateProgress(this.progressInfo.CurrentPosition);
				this.findAndReplaceHitViewer1.UpdateText(
					this.progressInfo.TitleCaption,
					this.progressInfo.Description,
					this.progressInfo.RecordSummary);
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			if(this.Visible)
			{
				if(this.timer == null)
				{
					// Created lazily on the first show and reused on later shows, so only one
					// Elapsed handler is ever attached.
					this.timer = new System.Timers.Timer(200);
					this.timer.Elapsed +=new System.Timers.ElapsedEventHandler(timer_Elapsed);
				}

				this.timer.Start();
			}
			else if(this.timer != null)
			{
				// Hiding the form pauses polling. Showing it again restarts the same timer.
				this.timer.Stop();
			}

			base.OnVisibleChanged (e);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.findAndReplaceHitViewer1 = new Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.findAndReplaceHitViewer1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(440, 184);
			this.panelControl1.TabIndex = 0;
			this.panelControl1.Text = "panelControl1";
			// 
			// findAndReplaceHitViewer1
			// 
			this.findAndReplaceHitViewer1.AutoScroll = true;
			this.findAndReplaceHitViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.findAndReplaceHitViewer1.Location = new System.Drawing.Point(3, 3);
			this.findAndReplaceHitViewer1.Name = "findAndReplaceHitViewer1";
			this.findAndReplaceHitViewer1.Size = new System.Drawing.Size(434, 178);
			this.findAndReplaceHitViewer1.TabIndex = 0;
			// 
			// FormFindAndReplaceProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(440, 184);
			this.ControlBox = false;
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "FormFindAndReplaceProgress";
			this.ShowInTaskbar = false;
			this.Text = "Find and Replace Results";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
