/*
 * A find-only dialog that places a find control and a hit viewer around a controller and a
 * progress object passed in by the caller. The constructor loads the controller into the find
 * control, turns replacing off and hands the progress object to the hit viewer. The Find Next link
 * asks the controller for the next hit. While the form is visible, a timer polls the controller's
 * status and the progress object. Each poll moves the controller through its states, refreshes the
 * progress display and shows any pending message once.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormFind.
	/// </summary>
	public class FormFindNoReplace : Alvavik.WinUIHybrid.Forms.SimpleHeaderForm,Interfaces.IFindForm
	{
		private Controls.FindAndReplace findAndReplace1;
		private Controls.FindAndReplaceHitViewer findAndReplaceHitViewer1;
		private DevExpress.XtraEditors.PanelControl panelControlLinks;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private System.Windows.Forms.LinkLabel linkLabelFindNext;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Controllers.FindAndReplaceController controller;
		private System.Windows.Forms.Timer timer1;

		protected ApplicationFramework.FindAndReplaceProgressInfo progressInfo;

		/// <summary>
		/// Guards TimerElapsedSafe against re-entry. If a tick arrives while an earlier pass is
		/// still running, the new pass returns at once. The finally block clears the flag even when
		/// a step throws.
		/// </summary>
		private bool inTimerElapsed=false;

		public string FindText
		{
			get{return findAndReplace1.FindText;}
		}
		public BusinessHybrid.IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get{return findAndReplace1.SelectedPseudoFields;}
		   	}
		public bool MatchCase
		{
			get{return findAndReplace1.MatchCase;}

		}
		public bool WholeWord
		{
			get{return findAndReplace1.WholeWord;}
		}
		
		public Controls.FindAndReplaceHitViewer.States HitViewerState
		{
			get{return findAndReplaceHitViewer1.CurrentState;}
			set{findAndReplaceHitViewer1.CurrentState=value;}
		}
		#region Operations
		private void FindNext()
		{
			controller.FindNext();
		}
		#endregion

		/// <summary>
		/// Designer constructor: controller and progressInfo stay null, and the find control is
		/// never loaded with a controller.
		/// </summary>
		public FormFindNoReplace()
		{
			InitializeComponent();
			findAndReplace1.AllowReplacing=false;
		
		}
		public FormFindNoReplace(Controllers.FindAndReplaceController controller,ApplicationFramework.FindAndReplaceProgressInfo progressInfo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			findAndReplace1.AllowReplacing=false;
			this.controller=controller;
			this.progressInfo=progressInfo;

			findAndReplace1.LoadControl(controller);

			findAndReplaceHitViewer1.InitializeProgress(progressInfo);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Polling runs only while the form is shown, so hiding the form also stops status and
			// progress updates.
			if(Visible)
				timer1.Start();
			else
				timer1.Stop();

			base.OnVisibleChanged (e);
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Runs the pass on the form's own thread. Exceptions from either path are
				// published instead of escaping the Tick handler.
				if(InvokeRequired)
					Invoke(new TimerElapsedSafeDelegate(TimerElapsedSafe));
				else
					TimerElapsedSafe();
			}
			catch (Exception ex)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
			}

		}
		private void TimerElapsedSafe()
		{
			if (inTimerElapsed) return;

			inTimerElapsed=true;
			try
			{
				
				linkLabelClose.Enabled=true;
				// Find Next is enabled only when there is text to find. For example, clearing the
				// text box disables the link on the next tick.
				linkLabelFindNext.Enabled=(FindText!=string.Empty);

				// The status handling and progress refresh run only when a progress object was
				// supplied through the second constructor.
				if(progressInfo!=null)
				{
					switch(controller.StatusInfo.Status)
					{
						case Controllers.FindAndReplaceStatus.Found:
							// During a replace-all, the status goes straight back to Finding
							// without showing the hit. Otherwise the search waits for the user,
							// and the hit is displayed.
							if(controller.StatusInfo.ReplaceAll)
								controller.StatusInfo.Status=Controllers.FindAndReplaceStatus.Finding;
							else
							{	
								controller.StatusInfo.Status=Controllers.FindAndReplaceStatus.WaitingForUser;
								findAndReplaceHitViewer1.ShowFoundSelection(controller.DataDirectoryInfo,controller.PrimaryTableEntities,controller.Entity.MappingName,controller.StatusInfo);
							}
							break;
						// Only advances the state from MustPromptUser to PromptingUser; no prompt
						// is raised in this form.
						case Controllers.FindAndReplaceStatus.MustPromptUser:
							controller.StatusInfo.Status=Controllers.FindAndReplaceStatus.PromptingUser;
							break;
					}
					findAndReplaceHitViewer1.UpdateProgress(progressInfo.CurrentPosition);
					findAndReplaceHitViewer1.UpdateText(progressInfo.TitleCaption,progressInfo.Description,progressInfo.RecordSummary);
				}

				// The message is shown once. It is then cleared and the status reset to Idle, so
				// later ticks do not repeat it.
				if(controller.MessageUserNeedsToSee!=string.Empty)
				{
					QuickForms.NormalMessage(controller.MessageUserNeedsToSee);
					controller.MessageUserNeedsToSee=string.Empty;
					controller.StatusInfo.Status=Controllers.FindAndReplaceStatus.Idle;
				}
			}
			catch (Exception ex)
			{
		
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);

			}
			finally
			{
				inTimerElapsed=false;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private delegate void TimerElapsedSafeDelegate();
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findAndReplace1 = new Alvavik.WinUIHybrid.Controls.FindAndReplace();
			this.findAndReplaceHitViewer1 = new Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer();
			this.panelControlLinks = new DevExpress.XtraEditors.PanelControl();
			this.linkLabelClose = new System.Windows.Forms.LinkLabel();
			this.linkLabelFindNext = new System.Windows.Forms.LinkLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).BeginInit();
			this.panelControlLinks.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(368, 40);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// findAndReplace1
			// 
			this.findAndReplace1.AllowReplacing = false;
			this.findAndReplace1.DataDirectoryInfo = null;
			this.findAndReplace1.Dock = System.Windows.Forms.DockStyle.Top;
			this.findAndReplace1.Location = new System.Drawing.Point(0, 40);
			this.findAndReplace1.Name = "findAndReplace1";
			this.findAndReplace1.SelectedPseudoFields = null;
			this.findAndReplace1.Size = new System.Drawing.Size(368, 128);
			this.findAndReplace1.TabIndex = 0;
			this.findAndReplace1.Load += new System.EventHandler(this.findAndReplace1_Load);
			// 
			// findAndReplaceHitViewer1
			// 
			this.findAndReplaceHitViewer1.AutoScroll = true;
			this.findAndReplaceHitViewer1.CurrentState = Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer.States.NothingToShow;
			this.findAndReplaceHitViewer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.findAndReplaceHitViewer1.Location = new System.Drawing.Point(0, 200);
			this.findAndReplaceHitViewer1.Name = "findAndReplaceHitViewer1";
			this.findAndReplaceHitViewer1.Size = new System.Drawing.Size(368, 224);
			this.findAndReplaceHitViewer1.TabIndex = 1;
			this.findAndReplaceHitViewer1.Load += new System.EventHandler(this.findAndReplaceHitViewer1_Load);
			// 
			// panelControlLinks
			// 
			this.panelControlLinks.Controls.Add(this.linkLabelClose);
			this.panelControlLinks.Controls.Add(this.linkLabelFindNext);
			this.panelControlLinks.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControlLinks.Location = new System.Drawing.Point(0, 168);
			this.panelControlLinks.Name = "panelControlLinks";
			this.panelControlLinks.Size = new System.Drawing.Size(368, 32);
			this.panelControlLinks.TabIndex = 6;
			this.panelControlLinks.Text = "panelControl1";
			// 
			// linkLabelClose
			// 
			this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelClose.AutoSize = true;
			this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelClose.Location = new System.Drawing.Point(320, 8);
			this.linkLabelClose.Name = "linkLabelClose";
			this.linkLabelClose.Size = new System.Drawing.Size(35, 16);
			this.linkLabelClose.TabIndex = 5;
			this.linkLabelClose.TabStop = true;
			this.linkLabelClose.Text = "Close";
			this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
			// 
			// linkLabelFindNext
			// 
			this.linkLabelFindNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelFindNext.AutoSize = true;
			this.linkLabelFindNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelFindNext.Location = new System.Drawing.Point(221, 8);
			this.linkLabelFindNext.Name = "linkLabelFindNext";
			this.linkLabelFindNext.Size = new System.Drawing.Size(58, 16);
			this.linkLabelFindNext.TabIndex = 1;
			this.linkLabelFindNext.TabStop = true;
			this.linkLabelFindNext.Text = "Find Next";
			this.linkLabelFindNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFindNext_LinkClicked);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FormFindNoReplace
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(368, 424);
			this.Controls.Add(this.findAndReplaceHitViewer1);
			this.Controls.Add(this.panelControlLinks);
			this.Controls.Add(this.findAndReplace1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HeaderCaption = "Find Record in Record Pane";
			this.Name = "FormFindNoReplace";
			this.RestoreSize = false;
			this.Text = "Find Record in Record Pane";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.findAndReplace1, 0);
			this.Controls.SetChildIndex(this.panelControlLinks, 0);
			this.Controls.SetChildIndex(this.findAndReplaceHitViewer1, 0);
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).EndInit();
			this.panelControlLinks.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void findAndReplace1_Load(object sender, System.EventArgs e)
		{
		
		}

		private void linkLabelFindNext_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FindNext();
		}

		private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Close();
		}

		private void findAndReplaceHitViewer1_Load(object sender, System.EventArgs e)
		{
		
		}

		#region Forms/Interfaces
		public delegate void PromptForTriggersIfAppropriateDelegate(ArrayList triggers);
		#endregion
	}
}
