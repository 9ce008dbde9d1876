/*
 * Shows a prompt that collects values for pending triggers before a save goes ahead. LoadForm
 * groups the incoming triggers by their StandardSupp key and skips those handled externally. It
 * then builds one SupplementalTypeTriggerPrompt control for each group that needs user input and
 * stacks them in panelMain. When the user confirms, each control writes its edits back to its
 * triggers. Cancelling, when WarnOnCancel is set, first asks the user to confirm.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using MyGeneration;

namespace Alvavik.WinUIHybrid.Forms {
	public class FormPreApplyTriggersPrompt : FormOkCancel {
		private System.ComponentModel.IContainer components;

		private EntityTableNames parentTableName;

		protected DataDirectoryInfo dataDirectoryInfo;

		public bool WarnOnCancel = true;

		public string SureToCancelText = "Canceling will cancel the entire save operation.  Are you sure you want to cancel?";

        private PanelControl panelMain;
		
		public FormPreApplyTriggersPrompt() {	
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
		}			

		/// <summary>
		/// The fields must be assigned before LoadForm, because LoadForm reads triggers,
		/// dataDirectoryInfo and parentTableName.
		/// </summary>
		public FormPreApplyTriggersPrompt ( ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName ) {
			

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.parentTableName = parentTableName;
			this.triggers = triggers;
			this.dataDirectoryInfo = dataDirectoryInfo;
			LoadForm();
		}

		
		protected ArrayList triggers;
		/// <summary>
		/// Holds the built prompt controls in creation order, so ok() can later reach each one to
		/// update its triggers.
		/// </summary>
		protected ArrayList supplementalTypeControls = new ArrayList();

		public void LoadForm () {
			ArrayList errorList = new ArrayList();

			Hashtable supplementalsTriggers = new Hashtable();
			PopulateTriggerHashTable( triggers, supplementalsTriggers, errorList );
			LoadControls( supplementalsTriggers, errorList );
		}

		/// <summary>
		/// Triggers sharing a StandardSupp value go into the same list. A null key makes the
		/// Hashtable throw ArgumentNullException, which is caught and recorded in errorList while
		/// the loop moves on to the next trigger.
		/// </summary>
		private void PopulateTriggerHashTable( ArrayList triggers, Hashtable supplementalsTriggers, ArrayList errorList ) {
			foreach (RedTriggerInfo triggerInfo in triggers) {
				try {
					
					if ( triggerInfo.TriggerType == CommonHybrid.TriggerType.HandledExternally ) {
						continue;
					}
					if (supplementalsTriggers[triggerInfo.StandardSupp]==null) {
						supplementalsTriggers[triggerInfo.StandardSupp] = new ArrayList();
					}
					((ArrayList)supplementalsTriggers[triggerInfo.StandardSupp]).Add(triggerInfo);
				} catch ( Exception ex ) {
					errorList.Add(ex);
				}
			}
		}

        /// <summary>
        /// Returns true as soon as any trigger lacks the SaveButDoNotAppend bit in PromptModes. For
        /// example, a group with one flagged and one unflagged trigger returns true, while an empty
        /// group returns false.
        /// </summary>
        private bool TriggerShouldPrompt(ArrayList triggers) {
            foreach (RedTriggerInfo info in triggers) {
                if (((int)info.PromptModes & (int)TriggerControlModes.SaveButDoNotAppend)==0) {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Groups whose triggers all carry SaveButDoNotAppend get no control, so they are never
        /// shown to the user.
        /// </summary>
        private void LoadControls(Hashtable supplementalsTriggers, ArrayList errorList) {
            base.SuspendLayout();
            Controls.SupplementalTypeTriggerPrompt sptControl;
            foreach (String supplementalTypeName in supplementalsTriggers.Keys) {
                if (TriggerShouldPrompt((ArrayList)supplementalsTriggers[supplementalTypeName])) {
                   sptControl = new Controls.SupplementalTypeTriggerPrompt();
                    sptControl.RedControlOptionsProvider = RedControlOptionsProvider;
					sptControl.LoadControls( supplementalTypeName, (ArrayList)supplementalsTriggers[supplementalTypeName], dataDirectoryInfo, parentTableName );
                    sptControl.Dock = DockStyle.Top;
                    supplementalTypeControls.Add(sptControl);
                }
            }
			// Each control is docked Top and then brought to front in list order, so the controls
			// stack top to bottom in the order they were created.
			foreach ( Controls.SupplementalTypeTriggerPrompt sptc in supplementalTypeControls ) {
                panelMain.Controls.Add(sptc);
				sptc.BringToFront();
            }
            base.ResumeLayout(false);
        }

		private void UpdateTriggers () {
			foreach ( Controls.SupplementalTypeTriggerPrompt sptc in supplementalTypeControls ) {
				sptc.UpdateTriggers();
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// When WarnOnCancel is true, the base cancel runs only if the user answers Yes to the
		/// confirmation.
		/// </summary>
		protected override void cancelForm() {
			if ( WarnOnCancel==false || QuickForms.Sure("Canceling will cancel the entire save operation.  Are you sure you want to cancel?") == System.Windows.Forms.DialogResult.Yes ) {
				base.cancelForm();
			}
		}

		protected override void ok() {
			base.ok ();
			// Runs after base.ok() returns, pushing each control's edited values into its trigger
			// objects.
			UpdateTriggers();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 475);
            this.panel2.Size = new System.Drawing.Size(574, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(574, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 47);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(574, 428);
            this.panelMain.TabIndex = 4;
            // 
            // FormPreApplyTriggersPrompt
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(574, 503);
            this.Controls.Add(this.panelMain);
            this.HeaderCaption = "Enter/verify values to help track changes.";
            this.LinkOKVisible = true;
            this.Name = "FormPreApplyTriggersPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Track Changes";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

	}
}
