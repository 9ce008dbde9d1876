/*
 * A dialog that wraps an embedded transfer-options control and passes its source caption,
 * destination caption, source selection and duplicate handling straight through to that control.
 * The Transfer and Cancel links both hide the form rather than close it, and each sets the flag
 * that IsCancelled reports. Callers set the captions and options, show the form, and once it is
 * hidden read IsCancelled and the chosen options.
 */
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormTransfertoDifferentModule : Alvavik.WinUIHybrid.Forms.SimpleHeaderForm, Alvavik.WinUIHybrid.Interfaces.IFormTransfer
    {
        /// <summary>
        /// Starts true, so closing the form without either link still reads as cancelled. Only a
        /// successful ok clears it.
        /// </summary>
        protected bool cancel = true;
        public string ValidateMessage = "";

        #region IFormTransfer Members
        /// <summary>
        /// This is a read-only alias for DestinationModuleCaption, so it returns the embedded
        /// control's current caption.
        /// </summary>
        public string DestinationCaption
        {
            get
            {
                return DestinationModuleCaption;
            }
        }

        public string DestinationModuleCaption
        {
            get
            {
                return transfertoDifferentModule1.DestinationModuleCaption;
            }
            set
            {
                transfertoDifferentModule1.DestinationModuleCaption = value;
            }
        }

        public string SourceModuleCaption
        {
            get
            {
                return transfertoDifferentModule1.SourceModuleCaption;
            }
            set
            {
                transfertoDifferentModule1.SourceModuleCaption = value;
            }
        }

        /// <summary>
        /// The getter returns Undefined while the embedded control is null, which only happens
        /// before InitializeComponent runs. The setter drops the value in that case.
        /// </summary>
        public Alvavik.WinUIHybrid.Controllers.SourceSelection SourceSelection
        {
            get
            {
                if (transfertoDifferentModule1 != null)
                {
                    return transfertoDifferentModule1.SourceSelection;
                }
                return Alvavik.WinUIHybrid.Controllers.SourceSelection.Undefined;
            }
            set
            {
                if (transfertoDifferentModule1 != null)
                {
                    transfertoDifferentModule1.SourceSelection = value;
                }
            }
        }

        public Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction DuplicateRecordAction
        {
            get
            {
                if (transfertoDifferentModule1 != null)
                {
                    return transfertoDifferentModule1.DuplicateRecordAction;
                }
                return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.Undefined;
            }
            set
            {
                if (transfertoDifferentModule1 != null)
                {
                    transfertoDifferentModule1.DuplicateRecordAction = value;
                }
            }
        }

        public bool IsCancelled()
        {
            return cancel;
        }
        #endregion

        /// <summary>
        /// As written this returns true on every call, so ok always hides the form and clears
        /// cancel.
        /// </summary>
        protected bool ValidateForm()
        {
            bool status = true;

            return status;
        }
        protected virtual void ok()
        {
            if (ValidateForm())
            {
                // Hide does not dispose the form or the embedded control, so the caller can still
                // read the chosen options after the dialog returns.
                Hide();
                cancel = false;
            }
            else
            {
                // The form stays visible and cancel keeps its previous value, so the user can
                // correct the input and try again.
                QuickForms.NormalMessage(ValidateMessage);
            }
        }

        protected void cancelForm()
        {
            Hide();
            cancel = true;
        }


        public FormTransfertoDifferentModule()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        #region Windows Form Designer generated code
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel linkTransfer;
        private System.Windows.Forms.LinkLabel linkCancel;
        /// <summary>
        /// Every option property reads and writes this control, so its state is the only store of
        /// the user's choices.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.TransfertoDifferentModule transfertoDifferentModule1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        /// The designer starts the control at IgnoreDuplicate and SelectedItems. Callers read these
        /// values unless they or the user change them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkTransfer = new System.Windows.Forms.LinkLabel();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.transfertoDifferentModule1 = new Alvavik.WinUIHybrid.Controls.TransfertoDifferentModule();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(272, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.linkTransfer);
            this.panel3.Controls.Add(this.linkCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 268);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 33);
            this.panel3.TabIndex = 11;
            // 
            // linkTransfer
            // 
            this.linkTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkTransfer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkTransfer.Location = new System.Drawing.Point(208, 8);
            this.linkTransfer.Name = "linkTransfer";
            this.linkTransfer.Size = new System.Drawing.Size(56, 23);
            this.linkTransfer.TabIndex = 9;
            this.linkTransfer.TabStop = true;
            this.linkTransfer.Text = "Transfer";
            this.linkTransfer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTransfer_LinkClicked);
            // 
            // linkCancel
            // 
            this.linkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkCancel.Location = new System.Drawing.Point(160, 8);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(45, 23);
            this.linkCancel.TabIndex = 7;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // transfertoDifferentModule1
            // 
            this.transfertoDifferentModule1.DuplicateRecordAction = Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.IgnoreDuplicate;
            this.transfertoDifferentModule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transfertoDifferentModule1.Location = new System.Drawing.Point(0, 47);
            this.transfertoDifferentModule1.Name = "transfertoDifferentModule1";
            this.transfertoDifferentModule1.SourceSelection = Alvavik.WinUIHybrid.Controllers.SourceSelection.SelectedItems;
            this.transfertoDifferentModule1.Size = new System.Drawing.Size(272, 221);
            this.transfertoDifferentModule1.TabIndex = 12;
            // 
            // FormTransfertoDifferentModule
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(272, 301);
            this.Controls.Add(this.transfertoDifferentModule1);
            this.Controls.Add(this.panel3);
            this.HeaderCaption = "Set transfer options";
            this.Name = "FormTransfertoDifferentModule";
            this.Text = "Transfer";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.transfertoDifferentModule1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Routes the Cancel link to cancelForm.
        /// </summary>
        private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            cancelForm();
        }

        /// <summary>
        /// Routes the Transfer link to ok, which checks the form before it hides it.
        /// </summary>
        private void linkTransfer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ok();
        }

    }
}
