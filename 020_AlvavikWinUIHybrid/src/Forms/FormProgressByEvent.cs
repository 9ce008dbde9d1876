/*
 * Shows a centered progress window without a control box, whose ProgressWait control fills the
 * client area. Nothing here polls: the caller pushes each change through UpdateProgress and
 * UpdateText, and the ProgressInfo constructor only seeds the title, the description and the
 * position range.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormProgressByEvent : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private ProgressWait progressWait1;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressWait1 = new Alvavik.WinUIHybrid.Controls.ProgressWait();
            this.SuspendLayout();
            // 
            // progressWait1
            // 
            this.progressWait1.Description = "working...";
            this.progressWait1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressWait1.Location = new System.Drawing.Point(0, 0);
            this.progressWait1.Maximum = 100;
            this.progressWait1.Minimum = 0;
            this.progressWait1.Name = "progressWait1";
            this.progressWait1.Position = 0;
            this.progressWait1.Size = new System.Drawing.Size(436, 110);
            this.progressWait1.TabIndex = 1;
            this.progressWait1.TitleCaption = "Title";
            this.progressWait1.Load += new System.EventHandler(this.progressWait1_Load);
            // 
            // FormProgressByEvent
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 110);
            this.ControlBox = false;
            this.Controls.Add(this.progressWait1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormProgressByEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rediscovey Progress ";
            this.Load += new System.EventHandler(this.FormProgressByEvent_Load);
            this.ResumeLayout(false);

        }
        #endregion

        public FormProgressByEvent()
        {
            InitializeComponent();
        }
        public FormProgressByEvent(ProgressInfo progressInfo)
        {
            // Must run first, since progressWait1 exists only after InitializeComponent creates
            // it.
            InitializeComponent();
            this.UpdateText(progressInfo.TitleCaption, progressInfo.Description);
            this.progressWait1.Minimum = progressInfo.MinimumProgressPosition;
            this.progressWait1.Maximum = progressInfo.MaximumProgressPosition;
        }
        public void UpdateProgress(int progressPosition)
        {
            // The position is passed straight through with no clamping here, so it is measured
            // against the Minimum and Maximum set in the constructor.
            this.progressWait1.Position = progressPosition;
        }
        public void UpdateText(string title, string description)
        {
            this.progressWait1.TitleCaption = title;
            this.progressWait1.Description = description;
        }

        private void FormProgressByEvent_Load(object sender, EventArgs e)
        {
        }

        private void progressWait1_Load(object sender, EventArgs e)
        {

        }
    }
}
