/*
 * Shows a photo's properties in a dialog and lets the user edit them. Load paints the form and
 * starts a one-shot timer whose tick hands the photo to the embedded properties control. Save and
 * Close copies the edits back into the photo only when the control reports changes, then hides the
 * form. Cancel and window closing ask whether to save dirty edits. Callers then read Save and
 * RedPhoto.
 */
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms {
    public class FormImageProperties : RedFormBase {
        private Panel panel1;
        private LinkLabel linkLabelClose;
        private Timer timer1;
        private Panel panelProgress;
        private Label label8;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set when the user declines to save, so later JustClose calls return at once without
        /// prompting again.
        /// </summary>
        private bool alreadyAsked;
        private RedPhoto redPhoto;
        private ImageProperties imageProperties2;
        private LinkLabel linkSaveClose;
        /// <summary>
        /// True only after SaveAndClose found edits and copied them into redPhoto.
        /// </summary>
        private bool save;

        public RedPhoto RedPhoto {
            get { return redPhoto; }
        }
        public bool Save {
            get { return save; }
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkSaveClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelProgress = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.imageProperties2 = new Alvavik.WinUIHybrid.Controls.ImageProperties();
            this.panel1.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkSaveClose);
            this.panel1.Controls.Add(this.linkLabelClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 350);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 30);
            this.panel1.TabIndex = 99;
            // 
            // linkSaveClose
            // 
            this.linkSaveClose.AutoSize = true;
            this.linkSaveClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveClose.Location = new System.Drawing.Point(270, 8);
            this.linkSaveClose.Name = "linkSaveClose";
            this.linkSaveClose.Size = new System.Drawing.Size(81, 13);
            this.linkSaveClose.TabIndex = 4;
            this.linkSaveClose.TabStop = true;
            this.linkSaveClose.Text = "Save and Close";
            this.linkSaveClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveClose_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(358, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(39, 13);
            this.linkLabelClose.TabIndex = 5;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Cancel";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelProgress
            // 
            this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgress.Controls.Add(this.label8);
            this.panelProgress.Location = new System.Drawing.Point(54, 215);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(308, 32);
            this.panelProgress.TabIndex = 99;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(83, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 90;
            this.label8.Text = "Collecting Information...";
            // 
            // imageProperties2
            // 
            this.imageProperties2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.imageProperties2.Appearance.Options.UseFont = true;
            this.imageProperties2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageProperties2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageProperties2.Location = new System.Drawing.Point(0, 0);
            this.imageProperties2.Name = "imageProperties2";
            this.imageProperties2.RedPhoto = null;
            this.imageProperties2.Size = new System.Drawing.Size(408, 350);
            this.imageProperties2.TabIndex = 1;
            // 
            // FormImageProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(408, 380);
            this.Controls.Add(this.imageProperties2);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImageProperties";
            this.Text = "Picture Properties";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormImageProperties_Closing);
            this.Load += new System.EventHandler(this.FormImageProperties_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelProgress, 0);
            this.Controls.SetChildIndex(this.imageProperties2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public FormImageProperties() {
            InitializeComponent();
        }

        /// <summary>
        /// In read-only mode the save link is hidden, and Cancel becomes a translated "Close".
        /// </summary>
        public FormImageProperties(RedPhoto redPhoto, bool readOnly) {
            this.redPhoto = redPhoto;
            InitializeComponent();
            imageProperties2.ReadOnly = readOnly;
            if (readOnly) {
                linkLabelClose.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Close");
                linkSaveClose.Visible = false;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The timer disables itself, so this runs once; with a null photo the progress panel stays
        /// visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            timer1.Enabled = false;
            if (redPhoto != null) {
                Cursor.Current = Cursors.WaitCursor;
                imageProperties2.RedPhoto = redPhoto;
                panelProgress.Visible = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            JustClose();
        }

        /// <summary>
        /// Update paints the "Collecting Information..." panel now, before the 1 ms timer does the
        /// slower load.
        /// </summary>
        private void FormImageProperties_Load(object sender, EventArgs e) {
            this.Update();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Hide, not Close, keeps the form alive so the caller can read Save and RedPhoto.
        /// </summary>
        protected void SaveAndClose() {
            if (imageProperties2.IsDirty()) {
                save = true;
                redPhoto.Title = imageProperties2.NewTitle;
                redPhoto.Description = imageProperties2.NewDescription;
                redPhoto.WebReady = imageProperties2.NewWebReady;
            }
            Hide();
        }

        protected void JustClose() {
            if (alreadyAsked) {
                return;
            }
            if(imageProperties2.IsDirty()) {
                if(DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?")) {
                    SaveAndClose();
                }
                else {
                    alreadyAsked = true;
                }
                Hide();
                return;
            }
            Hide();
        }

        /// <summary>
        /// e.Cancel is left unset, so the close goes ahead after the prompt.
        /// </summary>
        private void FormImageProperties_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            JustClose();
        }

        private void linkSaveClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            SaveAndClose();
        }


    }
}
