/*
 * Runs a find-and-replace dialog on top of a FindAndReplaceController. Link clicks start
 * controller actions, but only while the controller status is Idle or WaitingForUser. While the
 * form is visible, a WinForms timer polls the controller's status to enable the links, move found
 * hits forward, refresh the hit viewer and prompt for history-tracking triggers. Recently used
 * find and replace strings are kept per user as one "%|"-joined setting each. Closing resets the
 * controller; if that reset asks to prompt the user, the close is put off and recorded as a
 * pending action that the trigger prompt later completes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Principal;
using System.Text;
using DevExpress.XtraEditors;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormFindAndReplace : SimpleHeaderForm, IFindForm
	{
		public const string RecentlyUsedFindValuesText = "RecentlyUsedFindValues";
		public const string RecentlyUsedReplaceValuesText = "RecentlyUsedReplaceValues";

		protected FindAndReplaceProgressInfo progressInfo;
		#region Auto Implemented Designer Stuff...
		private FindAndReplaceController controller;
		private FindAndReplace findAndReplace1;
		private System.Windows.Forms.LinkLabel linkLabelFindNext;
		private System.Windows.Forms.LinkLabel linkLabelReplace;
		private System.Windows.Forms.LinkLabel linkLabelReplaceAll;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel linkLabelReplaceRest;
		private DevExpress.XtraEditors.PanelControl panelControlLinks;
		private FindAndReplaceHitViewer findAndReplaceHitViewer1;
		private System.Windows.Forms.Timer timer1;
		private bool inTimerElapsed = false;
		public string FindText { get { return findAndReplace1.FindText; } }
		public string ReplaceText { get { return findAndReplace1.ReplaceText; } }
		public IPseudoFieldMetadata[] SelectedPseudoFields { get { return findAndReplace1.SelectedPseudoFields; } }
		public bool MatchCase { get { return findAndReplace1.MatchCase; } }
		public bool WholeWord { get { return findAndReplace1.WholeWord; } }
		public FindAndReplaceHitViewer.States HitViewerState { get { return findAndReplaceHitViewer1.CurrentState; } set { findAndReplaceHitViewer1.CurrentState = value; } }

		#region Saving/Restoring of Settings...
		protected override void RestoreSettings()
		{
			base.RestoreSettings();
			RestoreRecentlyUsedValues(findAndReplace1.MruEditFind.Properties.Items, RecentlyUsedFindValuesText);
			RestoreRecentlyUsedValues(findAndReplace1.MruEditReplace.Properties.Items, RecentlyUsedReplaceValuesText);
		}

		protected override void SaveSettings()
		{
			SaveRecentlyUsedValues(findAndReplace1.MruEditFind.Properties.Items, RecentlyUsedFindValuesText);
			SaveRecentlyUsedValues(findAndReplace1.MruEditReplace.Properties.Items, RecentlyUsedReplaceValuesText);
			base.SaveSettings();
		}

		private void RestoreRecentlyUsedValues(DevExpress.XtraEditors.Controls.MRUEditItemCollection items, string setting)
		{
			// The setting is looked up by the current identity's name, this form's Name, the
			// "Global" scope and the setting name, so each user has their own list per form.
			string value = Settings.GetString(((GenericIdentity)RedSecurity.CurrentIdentity).Name, this.Name, "Global", setting);
			if (!RedString.Empty(value))
			{
				// The stored string is split on "%|" and appended in stored order, so "z%|y%|x"
				// adds z, then y, then x.
				items.AddRange(RedString.Split(value, "%|"));
			}
		}

		private void SaveRecentlyUsedValues(DevExpress.XtraEditors.Controls.MRUEditItemCollection items, string setting)
		{
			StringBuilder sb = new StringBuilder();

			// We will save them in reverse order, so that when they are restored
			// they won't be backwards...
			for (int i = items.Count - 1; i >= 0; i--)
			{
				if (sb.Length > 0)
				{
					sb.Append("%|");
				}
				sb.Append(items[i].ToString());
			}
			// An empty list writes nothing, so an earlier saved value remains in the settings and
			// is restored next time.
			if (sb.Length > 0)
			{
				Settings.Set(((GenericIdentity)RedSecurity.CurrentIdentity).Name, this.Name, "Global", setting, EDataTypes.String, sb.ToString());
			}
		}
		#endregion

		#region Replacing...
		private void FindNext()
		{
			// When the controller is busy (any status other than Idle or WaitingForUser) the click
			// does nothing, even if the link still looks enabled until the next timer tick.
			if (ActionsAllowed)
			{
				// FindOnly is set before every controller call so the controller knows whether
				// this pass only searches; the three replace actions all set it to false.
				controller.FindOnly = true;
				controller.FindNext();
			}
		}

		private void Replace()
		{
			if (ActionsAllowed)
			{
				controller.FindOnly = false;
				controller.Replace();
			}
		}

		private void ReplaceRest()
		{
			if (ActionsAllowed)
			{
				controller.FindOnly = false;
				controller.ReplaceRest();
			}
		}

		private void ReplaceAll()
		{
			if (ActionsAllowed)
			{
				controller.FindOnly = false;
				controller.ReplaceAll();
			}
		}
		#endregion
		#endregion Auto Implemented Designer Stuff...

		public FormFindAndReplace()
		{
			InitializeComponent();
		}
		/// <summary>
		/// AllowReplacing is set after InitializeComponent so it overrides the designer's false;
		/// the same controller and progress info are then handed to the find control and the hit
		/// viewer.
		/// </summary>
		public FormFindAndReplace(FindAndReplaceController controller, FindAndReplaceProgressInfo progressInfo)
		{
			InitializeComponent();

			findAndReplace1.AllowReplacing = true;
			this.controller = controller;
			this.progressInfo = progressInfo;
			findAndReplace1.LoadControl(controller);
			findAndReplaceHitViewer1.InitializeProgress(progressInfo);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			try
			{
				// If the reset needs the user's answer, it throws RedAbortedToPromptUserException;
				// the close is then cancelled and CloseForm is stored, so
				// PromptForTriggersIfAppropriate can close the form once the user confirms.
				controller.Reset(true);
			}
			catch (RedAbortedToPromptUserException)
			{
				e.Cancel = true;
				controller.PendingAction = FindAndReplaceController.PendingActions.CloseForm;
			}
			base.OnClosing(e);
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// Only poll the controller while the form is visible...
		protected override void OnVisibleChanged(EventArgs e)
		{
			// The timer keeps its default interval; hiding the form stops all status polling.
			if (this.Visible)
			{
				timer1.Start();
			}
			else
			{
				timer1.Stop();
			}
			base.OnVisibleChanged(e);
		}

		#region windows form designer
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.findAndReplace1 = new Alvavik.WinUIHybrid.Controls.FindAndReplace();
            this.panelControlLinks = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelReplaceRest = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelReplaceAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelReplace = new System.Windows.Forms.LinkLabel();
            this.linkLabelFindNext = new System.Windows.Forms.LinkLabel();
            this.findAndReplaceHitViewer1 = new Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).BeginInit();
            this.panelControlLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(372, 47);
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
            this.findAndReplace1.Location = new System.Drawing.Point(0, 47);
            this.findAndReplace1.Name = "findAndReplace1";
            this.findAndReplace1.SelectedPseudoFields = null;
            this.findAndReplace1.Size = new System.Drawing.Size(372, 134);
            this.findAndReplace1.TabIndex = 0;
            this.findAndReplace1.Load += new System.EventHandler(this.findAndReplace1_Load);
            // 
            // panelControlLinks
            // 
            this.panelControlLinks.Controls.Add(this.linkLabelReplaceRest);
            this.panelControlLinks.Controls.Add(this.linkLabelClose);
            this.panelControlLinks.Controls.Add(this.linkLabelReplaceAll);
            this.panelControlLinks.Controls.Add(this.linkLabelReplace);
            this.panelControlLinks.Controls.Add(this.linkLabelFindNext);
            this.panelControlLinks.Location = new System.Drawing.Point(0, 181);
            this.panelControlLinks.Name = "panelControlLinks";
            this.panelControlLinks.Size = new System.Drawing.Size(372, 32);
            this.panelControlLinks.TabIndex = 5;
            this.panelControlLinks.Text = "panelControl1";
            // 
            // linkLabelReplaceRest
            // 
            this.linkLabelReplaceRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelReplaceRest.AutoSize = true;
            this.linkLabelReplaceRest.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabelReplaceRest.Location = new System.Drawing.Point(148, 8);
            this.linkLabelReplaceRest.Name = "linkLabelReplaceRest";
            this.linkLabelReplaceRest.Size = new System.Drawing.Size(70, 13);
            this.linkLabelReplaceRest.TabIndex = 3;
            this.linkLabelReplaceRest.TabStop = true;
            this.linkLabelReplaceRest.Text = "Replace Rest";
            this.linkLabelReplaceRest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReplaceRest_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabelClose.Location = new System.Drawing.Point(324, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
            this.linkLabelClose.TabIndex = 5;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // linkLabelReplaceAll
            // 
            this.linkLabelReplaceAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelReplaceAll.AutoSize = true;
            this.linkLabelReplaceAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabelReplaceAll.Location = new System.Drawing.Point(244, 8);
            this.linkLabelReplaceAll.Name = "linkLabelReplaceAll";
            this.linkLabelReplaceAll.Size = new System.Drawing.Size(59, 13);
            this.linkLabelReplaceAll.TabIndex = 4;
            this.linkLabelReplaceAll.TabStop = true;
            this.linkLabelReplaceAll.Text = "Replace All";
            this.linkLabelReplaceAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReplaceAll_LinkClicked);
            // 
            // linkLabelReplace
            // 
            this.linkLabelReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelReplace.AutoSize = true;
            this.linkLabelReplace.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabelReplace.Location = new System.Drawing.Point(84, 8);
            this.linkLabelReplace.Name = "linkLabelReplace";
            this.linkLabelReplace.Size = new System.Drawing.Size(45, 13);
            this.linkLabelReplace.TabIndex = 2;
            this.linkLabelReplace.TabStop = true;
            this.linkLabelReplace.Text = "Replace";
            this.linkLabelReplace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReplace_LinkClicked);
            // 
            // linkLabelFindNext
            // 
            this.linkLabelFindNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelFindNext.AutoSize = true;
            this.linkLabelFindNext.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabelFindNext.Location = new System.Drawing.Point(12, 8);
            this.linkLabelFindNext.Name = "linkLabelFindNext";
            this.linkLabelFindNext.Size = new System.Drawing.Size(53, 13);
            this.linkLabelFindNext.TabIndex = 1;
            this.linkLabelFindNext.TabStop = true;
            this.linkLabelFindNext.Text = "Find Next";
            this.linkLabelFindNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFindNext_LinkClicked);
            // 
            // findAndReplaceHitViewer1
            // 
            this.findAndReplaceHitViewer1.AutoScroll = true;
            this.findAndReplaceHitViewer1.CurrentState = Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer.States.NothingToShow;
            this.findAndReplaceHitViewer1.Location = new System.Drawing.Point(0, 213);
            this.findAndReplaceHitViewer1.Name = "findAndReplaceHitViewer1";
            this.findAndReplaceHitViewer1.Size = new System.Drawing.Size(372, 216);
            this.findAndReplaceHitViewer1.TabIndex = 6;
            this.findAndReplaceHitViewer1.Load += new System.EventHandler(this.findAndReplaceHitViewer1_Load);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormFindAndReplace
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(372, 429);
            this.Controls.Add(this.findAndReplace1);
            this.Controls.Add(this.panelControlLinks);
            this.Controls.Add(this.findAndReplaceHitViewer1);
            this.HeaderCaption = "Find and replace text in selected records.";
            this.HeaderSubCaption = "To blank out a field, leave the \'Replace with\' entry blank.";
            this.MinimumSize = new System.Drawing.Size(380, 456);
            this.Name = "FormFindAndReplace";
            this.Text = "Global Search and Replace";
            this.Controls.SetChildIndex(this.findAndReplaceHitViewer1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlLinks, 0);
            this.Controls.SetChildIndex(this.findAndReplace1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).EndInit();
            this.panelControlLinks.ResumeLayout(false);
            this.panelControlLinks.PerformLayout();
            this.ResumeLayout(false);

		}
			#endregion
		#region Auto Generated Events
			private void linkLabelFindNext_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				FindNext();
			}

			private void linkLabelReplace_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				Replace();
			}

			private void linkLabelReplaceRest_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				ReplaceRest();
			}

		private void linkLabelReplaceAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ReplaceAll();
		}

		private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}

		private void findAndReplace1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void findAndReplaceHitViewer1_Load(object sender, System.EventArgs e)
		{
			
		}
				#endregion

		private delegate void TimerElapsedSafeDelegate();
		//This delegate is available if the calling thread is on another thread
		public delegate void PromptForTriggersIfAppropriateDelegate(System.Collections.ArrayList triggers);

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// The timer body is marshalled to the UI thread when needed, and any exception is
				// published instead of thrown so later ticks still run.
				if (this.InvokeRequired)
				{
					//This delegate is available if the calling thread is on another thread.
					this.Invoke(new TimerElapsedSafeDelegate(TimerElapsedSafe));
				}
				else
				{
					TimerElapsedSafe();
				}
			}
			catch (System.Exception ex)
			{
                ExceptionManager.Publish(ex);
			}
		}

		private void TimerElapsedSafe()
		{
			// Don't allow re-entrance from multiple threads...
			if (this.inTimerElapsed)
			{
				return;
			}
			this.inTimerElapsed = true;

			try
			{
				this.linkLabelClose.Enabled = ActionsAllowed;
				// Find and replace links need both a non-empty find text and an allowed status,
				// while Close needs only the allowed status.
				this.linkLabelFindNext.Enabled = this.FindText != string.Empty && ActionsAllowed;
				this.linkLabelReplace.Enabled = this.FindText != string.Empty && ActionsAllowed;
				this.linkLabelReplaceAll.Enabled = this.FindText != string.Empty && ActionsAllowed;
				this.linkLabelReplaceRest.Enabled = this.FindText != string.Empty && ActionsAllowed;

				if (progressInfo != null)
				{
					switch (controller.StatusInfo.Status)
					{
						case FindAndReplaceStatus.Found:
							// In replace-all mode a hit sends the controller straight back to
							// Finding without waiting; otherwise WaitingForUser makes
							// ActionsAllowed true again and the hit is shown for the user to act
							// on.
							if (controller.StatusInfo.ReplaceAll)
							{
								controller.StatusInfo.Status = FindAndReplaceStatus.Finding;
							}
							else
							{
								controller.StatusInfo.Status = FindAndReplaceStatus.WaitingForUser;
								findAndReplaceHitViewer1.ShowFoundSelection(
									controller.DataDirectoryInfo,
									controller.PrimaryTableEntities,
									controller.Entity.MappingName,
									controller.StatusInfo);
							}
							break;
						case FindAndReplaceStatus.MustPromptUser:
							// Moving to PromptingUser first keeps the next tick from opening a
							// second prompt and keeps the action links disabled while the prompt
							// is open.
							controller.StatusInfo.Status = FindAndReplaceStatus.PromptingUser;
							PromptForTriggersIfAppropriate(controller.HistoryTrackingTriggers);
							break;
					}
					// Progress and caption text are refreshed on every tick, whatever the status
					// was.
					findAndReplaceHitViewer1.UpdateProgress(progressInfo.CurrentPosition);
					findAndReplaceHitViewer1.UpdateText(progressInfo.TitleCaption, progressInfo.Description, progressInfo.RecordSummary);
				}

				if (controller.MessageUserNeedsToSee != string.Empty)
				{
					QuickForms.NormalMessage(controller.MessageUserNeedsToSee);
					// Clearing the message shows it only once.
					controller.MessageUserNeedsToSee = string.Empty;

					// Reset our status so that we won't bother the user again...
					controller.StatusInfo.Status = FindAndReplaceStatus.Idle;
				}
			}
			catch (System.Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
			finally
			{
				// The flag is cleared in finally so an exception cannot block every later tick.
				this.inTimerElapsed = false;
			}
		}

		/// <summary>
		/// Only Idle and WaitingForUser count as allowed; every other status disables the links and
		/// turns the four action methods into no-ops.
		/// </summary>
		public bool ActionsAllowed { get { return controller.StatusInfo.Status == FindAndReplaceStatus.Idle || controller.StatusInfo.Status == FindAndReplaceStatus.WaitingForUser; } }
		// A generic function to handle prompting for the pre-apply
		// triggers for ops, macros, etc. because they need to be handled
		// the same way in multiple places...
		public void PromptForTriggersIfAppropriate(System.Collections.ArrayList triggers)
		{
			try
			{
				if (RedTriggerInfo.ShouldPromptUser(triggers))
				{
					// The prompt is built from the controller's history-tracking triggers, its
					// data directory and the entity table name.
					FormPreApplyTriggersPrompt f = new FormPreApplyTriggersPrompt(triggers, controller.DataDirectoryInfo, controller.Entities.EntityTableName);
					f.HeaderSubCaption = "Entries will apply to all applicable records.";

					f.SureToCancelText = "Canceling will prevent replacements from being saved.  Are you sure you want to cancel?";
					f.ShowDialog();

					// Notify the user of our cancellation...
					if (f.IsCancelled())
					{
						// Restore our values...
						controller.Reset(false);
						// On cancel the hit viewer is cleared and replace-all mode is switched
						// off, so the next tick does not resume a replace-all pass.
						this.HitViewerState = FindAndReplaceHitViewer.States.NothingToShow;
						controller.StatusInfo.ReplaceAll = false;
						QuickForms.NormalMessage("Replacement canceled.");
					}
					else
					{
						// We don't want to do the pending action if the user cancelled the prompt...
						if (controller.PendingAction == FindAndReplaceController.PendingActions.CloseForm)
						{
							this.Close();
						}
						else
						{
							// Any other deferred action is handed back to the controller to run
							// now that the triggers are answered.
							controller.PerformPendingAction(controller.PendingAction);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
                ExceptionManager.Publish(ex);
			}
		}
	}
}
