/*
 * Shows a Log Address link for a patron and, when it is clicked in normal use, asks that patron to
 * log its address. Until LoadUserControl supplies a patron and clears the design-mode flag, a
 * click only raises InControl, as does any hover over the link. Hosts call one of the two
 * LoadUserControl overloads before the link does real work.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    using Alvavik.BusinessHybrid;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class PatronLogAddress : UserControl
    {
        private IContainer components;
        private LinkLabel LogAddress;
        private Patron patron;
        /// <summary>
        /// Starts true, so a control that was never loaded never calls Patron.LogAddress.
        /// </summary>
        private bool inDesignMode = true;

        public event EventHandler InControl;

        public PatronLogAddress()
        {
            this.InitializeComponent();
            this.LogAddress.MouseHover += new EventHandler(this.LogAddress_MouseHover);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LogAddress = new LinkLabel();
            this.SuspendLayout();
            this.LogAddress.AutoSize = true;
            this.LogAddress.Location = new System.Drawing.Point(3, 9);
            this.LogAddress.Name = "LogAddress";
            this.LogAddress.Size = new System.Drawing.Size(66, 13);
            this.LogAddress.TabIndex = 0;
            this.LogAddress.TabStop = true;
            this.LogAddress.Text = "Log Address";
            this.LogAddress.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LogAddress_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.LogAddress);
            this.Name = "PatronLogAddress";
            this.Size = new System.Drawing.Size(75, 33);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void LoadUserControl(Patron Patron, EDataAccessMode DataAccessMode)
        {
            // New, modification and view-only access enable the link; any other mode disables it,
            // so it cannot be clicked.
            switch (DataAccessMode)
            {
                case EDataAccessMode.NewAccess:
                case EDataAccessMode.ModificationAccess:
                case EDataAccessMode.ViewOnly:
                    this.LogAddress.Enabled = true;
                    break;

                default:
                    this.LogAddress.Enabled = false;
                    break;
            }
            this.patron = Patron;
            this.inDesignMode = false;
        }

        /// <summary>
        /// Unlike the access-mode overload, this leaves the link's Enabled state unchanged and lets
        /// the caller keep design mode on.
        /// </summary>
        public void LoadUserControl(Patron Patron, bool InDesignMode)
        {
            this.patron = Patron;
            this.inDesignMode = InDesignMode;
        }

        private void LogAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.logTheAddress();
        }

        private void LogAddress_MouseHover(object sender, EventArgs e)
        {
            this.OnInControl(null);
        }

        private void logTheAddress()
        {
            // A missing patron or design mode falls back to raising InControl instead of logging.
            if (this.patron != null)
            {
                if (!this.inDesignMode)
                {
                    this.patron.LogAddress();
                }
                else
                {
                    this.OnInControl(null);
                }
            }
            else
            {
                this.OnInControl(null);
            }
        }

        protected void OnInControl(EventArgs e)
        {
            if (this.InControl != null)
            {
                this.InControl(this, e);
            }
        }
    }
}
