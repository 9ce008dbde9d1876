/*
 * Runs a spell check through a SpellCheckController and follows its progress by polling. A 200 ms
 * timer, active only while the form is visible, reads the controller's status and enables the
 * links only when it is idle. On each tick it also shows found words in the hit viewer, opens the
 * trigger prompt, displays pending messages and carries out a deferred close. Closing first resets
 * the controller; if that has to ask the user, the close is cancelled and left to the timer as a
 * pending action. Three ignore options of the spelling engine are kept in user settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;


namespace Alvavik.WinUIHybrid.Forms {
	public class FormSpellChecker : SimpleHeaderForm {
      /// <summary>
      /// Setting keys for the three ignore options, read in RestoreSettings and written in
      /// SaveSettings.
      /// </summary>
      public const string IgnoreWordsWithDigitsText = "IgnoreWordsWithDigits";
      public const string IgnoreAllCapsWordsText = "IgnoreAllCapsWords";
      public const string IgnoreHTMLText = "IgnoreHTML";

		public delegate void PromptForTriggersIfAppropriateDelegate( System.Collections.ArrayList triggers );
		private delegate void TimerElapsedSafeDelegate();

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;

		protected Alvavik.WinUIHybrid.ApplicationFramework.FindAndReplaceProgressInfo
			progressInfo;

		private Alvavik.WinUIHybrid.Controllers.SpellCheckController
            controller;

        /// <summary>
        /// Reentrancy guard for TimerElapsedSafe: message boxes and dialogs opened during a tick
        /// pump messages, so further ticks can arrive before the first one returns.
        /// </summary>
        private bool inTimerElapsed = false;

		private Alvavik.WinUIHybrid.Controls.SpellCheck
            spellCheck1;

		private Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer 
		  findAndReplaceHitViewer1;
		private DevExpress.XtraEditors.PanelControl panelControlLinks;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private System.Windows.Forms.LinkLabel linkLabelBegin;

        public Alvavik.BusinessHybrid.IPseudoFieldMetadata[] SelectedPseudoFields
        {
            get { return spellCheck1.SelectedPseudoFields; }
            set { spellCheck1.SelectedPseudoFields = value; }
        }

        public Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer.States HitViewerState {
		    get {return this.findAndReplaceHitViewer1.CurrentState;}
		    set {this.findAndReplaceHitViewer1.CurrentState = value;}
		}

       /// <summary>
       /// Each option is read for the current identity and form Name under the Global section, with
       /// true passed as the default.
       /// </summary>
       protected override void RestoreSettings() {
           base.RestoreSettings();
           this.controller.SpellingTools.Spelling.IgnoreAllCapsWords = Alvavik.BusinessHybrid.Settings.GetBool(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreAllCapsWordsText, true);
           this.controller.SpellingTools.Spelling.IgnoreWordsWithDigits = Alvavik.BusinessHybrid.Settings.GetBool(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreWordsWithDigitsText, true);
           this.controller.SpellingTools.Spelling.IgnoreHtml = Alvavik.BusinessHybrid.Settings.GetBool(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreHTMLText, true);
       }

       /// <summary>
       /// Writes the options as Boolean strings before the base class saves its own settings.
       /// </summary>
       protected override void SaveSettings() {
           Alvavik.BusinessHybrid.Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreAllCapsWordsText, BusinessHybrid.EDataTypes.Boolean, controller.SpellingTools.Spelling.IgnoreAllCapsWords.ToString());
           Alvavik.BusinessHybrid.Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreWordsWithDigitsText, BusinessHybrid.EDataTypes.Boolean, controller.SpellingTools.Spelling.IgnoreWordsWithDigits.ToString());
           Alvavik.BusinessHybrid.Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "Global", IgnoreHTMLText, BusinessHybrid.EDataTypes.Boolean, controller.SpellingTools.Spelling.IgnoreHtml.ToString());
           base.SaveSettings();
       }

		public FormSpellChecker() {
			InitializeComponent();
		}

		/// <summary>
		/// The controller and progress info come only through this constructor; the timer, the Load
		/// handler and the closing code all use the controller.
		/// </summary>
		public FormSpellChecker(Alvavik.WinUIHybrid.Controllers.SpellCheckController controller,
            Alvavik.WinUIHybrid.ApplicationFramework.FindAndReplaceProgressInfo progressInfo) {
			InitializeComponent();

			this.controller = controller;
			this.progressInfo = progressInfo;
			
			this.spellCheck1.LoadControl(controller);
			
            this.findAndReplaceHitViewer1.InitializeProgress(progressInfo);
		}
		
        /// <summary>
        /// Reset(true) can throw RedAbortedToPromptUserException. The close is then cancelled and
        /// recorded as a pending CloseForm action, and a later tick calls Close again once the
        /// status is neither MustPromptUser nor PromptingUser, which runs this reset again.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
			try {
				this.controller.Reset(true);
			} catch (RedAbortedToPromptUserException) {
				e.Cancel = true;
				this.controller.PendingAction = BaseReplaceController.PendingActions.CloseForm;
			}

			base.OnClosing( e );
		}

		#region Dispose Method
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Designer generated code
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.spellCheck1 = new Alvavik.WinUIHybrid.Controls.SpellCheck();
            this.findAndReplaceHitViewer1 = new Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer();
            this.panelControlLinks = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelBegin = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).BeginInit();
            this.panelControlLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(408, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // spellCheck1
            // 
            this.spellCheck1.DataDirectoryInfo = null;
            this.spellCheck1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spellCheck1.Location = new System.Drawing.Point(0, 47);
            this.spellCheck1.Name = "spellCheck1";
            this.spellCheck1.SelectedPseudoFields = null;
            this.spellCheck1.Size = new System.Drawing.Size(408, 342);
            this.spellCheck1.TabIndex = 5;
            // 
            // findAndReplaceHitViewer1
            // 
            this.findAndReplaceHitViewer1.AutoScroll = true;
            this.findAndReplaceHitViewer1.CurrentState = Alvavik.WinUIHybrid.Controls.FindAndReplaceHitViewer.States.NothingToShow;
            this.findAndReplaceHitViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.findAndReplaceHitViewer1.Location = new System.Drawing.Point(0, 165);
            this.findAndReplaceHitViewer1.Name = "findAndReplaceHitViewer1";
            this.findAndReplaceHitViewer1.Size = new System.Drawing.Size(408, 224);
            this.findAndReplaceHitViewer1.TabIndex = 7;
            // 
            // panelControlLinks
            // 
            this.panelControlLinks.Controls.Add(this.linkLabelBegin);
            this.panelControlLinks.Controls.Add(this.linkLabelClose);
            this.panelControlLinks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlLinks.Location = new System.Drawing.Point(0, 133);
            this.panelControlLinks.Name = "panelControlLinks";
            this.panelControlLinks.Size = new System.Drawing.Size(408, 32);
            this.panelControlLinks.TabIndex = 8;
            this.panelControlLinks.Text = "panelControl1";
            // 
            // linkLabelBegin
            // 
            this.linkLabelBegin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelBegin.AutoSize = true;
            this.linkLabelBegin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelBegin.Location = new System.Drawing.Point(272, 8);
            this.linkLabelBegin.Name = "linkLabelBegin";
            this.linkLabelBegin.Size = new System.Drawing.Size(70, 16);
            this.linkLabelBegin.TabIndex = 6;
            this.linkLabelBegin.TabStop = true;
            this.linkLabelBegin.Text = "Spell Check";
            this.linkLabelBegin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBegin_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(360, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(35, 16);
            this.linkLabelClose.TabIndex = 5;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(408, 389);
            this.Controls.Add(this.panelControlLinks);
            this.Controls.Add(this.findAndReplaceHitViewer1);
            this.Controls.Add(this.spellCheck1);
            this.HeaderCaption = "Verify options and click \'Spell Check\' to begin.";
            this.MinimumSize = new System.Drawing.Size(416, 416);
            this.Name = "FormSpellChecker";
            this.Text = "Spell Checker";
            this.Load += new System.EventHandler(this.FormSpellChecker_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.spellCheck1, 0);
            this.Controls.SetChildIndex(this.findAndReplaceHitViewer1, 0);
            this.Controls.SetChildIndex(this.panelControlLinks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinks)).EndInit();
            this.panelControlLinks.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// True only while the controller's status is Idle; it enables the links and the spell
		/// check options and gates CheckSpelling.
		/// </summary>
		public bool ActionsAllowed {
			get { return this.controller.StatusInfo.Status ==
                    FindAndReplaceStatus.Idle; }
		}

		/// <summary>
		/// The Windows Forms timer ticks on the UI thread, so the Invoke branch only matters if
		/// this handler is called from another thread; any exception is published rather than
		/// thrown.
		/// </summary>
		private void timer1_Tick( object sender, EventArgs e ) {
			try {
				if ( this.InvokeRequired ) {
					this.Invoke(new TimerElapsedSafeDelegate(this.TimerElapsedSafe));
				} else {
					this.TimerElapsedSafe();
				}
            } catch (Exception exception) {
                ExceptionManager.Publish(exception);
            }
        }

		private void TimerElapsedSafe() {
			try {
				if (this.inTimerElapsed) return;
				this.inTimerElapsed = true;
			} catch (Exception exception) {
				ExceptionManager.Publish(exception);
				return;
			}

			try {
  				this.linkLabelClose.Enabled = this.ActionsAllowed;
				this.linkLabelBegin.Enabled = this.ActionsAllowed;
				this.spellCheck1.Enabled = this.ActionsAllowed;

                if (this.progressInfo != null) {
                    // Moves the controller's status along. A hit either continues straight on
                    // under replace-all or waits for the user with the hit shown. A required
                    // prompt is marked PromptingUser before the trigger prompt opens, so the next
                    // tick does not open it again.
                    switch (this.controller.StatusInfo.Status) {
                        case FindAndReplaceStatus.Found:
                            if (controller.StatusInfo.ReplaceAll) {
                                controller.StatusInfo.Status = FindAndReplaceStatus.Finding;
                            } else {
                                controller.StatusInfo.Status = FindAndReplaceStatus.WaitingForUser;
                            findAndReplaceHitViewer1.ShowFoundSelection(controller.DataDirectoryInfo, 
                                controller.PrimaryTableEntities, controller.Entity.MappingName,
                                controller.StatusInfo);
                            }
							break;
						case FindAndReplaceStatus.MustPromptUser:
						    controller.StatusInfo.Status = FindAndReplaceStatus.PromptingUser;
							PromptForTriggersIfAppropriate(controller.HistoryTrackingTriggers);
							break;
					}

					// The progress bar and texts are refreshed on every tick while progress info
					// exists.
					findAndReplaceHitViewer1.UpdateProgress(this.progressInfo.CurrentPosition);
                    findAndReplaceHitViewer1.UpdateText(this.progressInfo.TitleCaption,
                        this.progressInfo.Description, this.progressInfo.RecordSummary);
				}

                // A message is shown once, then cleared, and the status is returned to Idle, which
                // re-enables the links on the next tick.
                if (controller.MessageUserNeedsToSee != string.Empty) {
                    QuickForms.NormalMessage(controller.MessageUserNeedsToSee);
                    controller.MessageUserNeedsToSee = string.Empty;
                    controller.StatusInfo.Status = FindAndReplaceStatus.Idle;
                }

				// Deferred close requested by OnClosing; it waits until no trigger prompt is due
				// or open.
				if (controller.PendingAction == BaseReplaceController.PendingActions.CloseForm) {
					if (this.controller.StatusInfo.Status != FindAndReplaceStatus.MustPromptUser
						&& this.controller.StatusInfo.Status != FindAndReplaceStatus.PromptingUser) {
						this.Close();
                            //need to close and dispose because there are a lot of objects owned by the
                            //form that don't belong to the controller.
					}
				}
			} catch (Exception exception) {
				ExceptionManager.Publish(exception);
			} finally {
				this.inTimerElapsed = false;
			}
		}

		/// <summary>
		/// Shows the pre-apply trigger prompt only when RedTriggerInfo reports that the triggers
		/// need it. Cancelling calls Finish(false, true). Otherwise a pending close calls
		/// Finish(true, false), and any other pending action is run through PerformPendingAction.
		/// </summary>
		public void PromptForTriggersIfAppropriate(System.Collections.ArrayList triggers) {
			try {
				if (Alvavik.BusinessHybrid.RedTriggerInfo.ShouldPromptUser(triggers)) {
					FormPreApplyTriggersPrompt form = new FormPreApplyTriggersPrompt(triggers,
                        this.controller.DataDirectoryInfo, this.controller.Entities.EntityTableName);
                    form.HeaderSubCaption = "Entries will apply to all applicable records.";
                    form.SureToCancelText = "Canceling will prevent spelling corrections from being saved.  Are you sure you want to cancel?";
					form.ShowDialog();

					if (form.IsCancelled()) {
                        this.controller.Finish(false, true);
					} else if (this.controller.PendingAction == 
                        BaseReplaceController.PendingActions.CloseForm) {
                        this.controller.Finish(true, false);
                        // binding will save.  Otherwise, the form closes and it still won't save.
					} else {
						this.controller.PerformPendingAction(this.controller.PendingAction);
					}
				}
			} catch (Exception exception) {
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exception);
			}
		}

		/// <summary>
		/// Polling runs only while the form is visible, so a hidden form does not poll the
		/// controller.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e) {
			if (this.Visible) {
				this.timer1.Start();
			} else {
                this.timer1.Stop();
			}

			base.OnVisibleChanged(e);
		}

		/// <summary>
		/// Ignored unless the controller is Idle, so a second click during a running check does
		/// nothing.
		/// </summary>
		private void CheckSpelling() {
			if (this.ActionsAllowed) {
				this.controller.CheckSpelling();
			}
		}

		private void linkLabelBegin_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.CheckSpelling();
		}

		private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Starts the check as soon as the form loads when the controller's
		/// BeginSpellCheckWithoutPrompt is set; otherwise the user starts it with the Spell Check
		/// link.
		/// </summary>
		private void FormSpellChecker_Load(object sender, System.EventArgs e)
		{
			if (this.controller.BeginSpellCheckWithoutPrompt) this.CheckSpelling();
		}
	}
}
