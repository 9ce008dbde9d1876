/*
 * Shows a read-only, fill-docked memo holding the object summary text that
 * SummaryViewMaintProficio.GetObjectsInfo builds, and reports user contact with it. Clicks and
 * hovers on the memo are routed to OnInControl, which raises InControl so a host can react when
 * the user enters this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;


namespace Alvavik.WinUIHybrid.Controls
{
    public class ObjectInfo : UserControl
    {
        private IContainer components;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        public ObjectInfo()
        {
            InitializeComponent();
            memoEdit1.Click += new EventHandler(ObjectInfo_Click);
            memoEdit1.MouseHover += new EventHandler(ObjectInfo_MouseHover);
            // Set after InitializeComponent because memoEdit1 is created there; users cannot edit
            // the text shown.
            memoEdit1.Properties.ReadOnly = true;
        }

        private void ObjectInfo_Click(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        private void ObjectInfo_MouseHover(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        public event EventHandler InControl;

        public void LoadObjectInfo(DataDirectoryInfo dataDirectoryInfo, EDataAccessMode dataAccessMode, MyGeneration.dOOdads.BusinessEntity masterEntity)
        {
            // Replaces the whole memo text on each call; nothing is appended.
            memoEdit1.Text = SummaryViewMaintProficio.GetObjectsInfo(dataDirectoryInfo, dataAccessMode, masterEntity);
        }

        private void memoEdit1_MouseHover(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        private void memoEdit1_Click(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        protected void OnInControl(EventArgs e)
        {
            // Every caller in this class raises InControl with null EventArgs, so handlers must
            // not read e.
            if (InControl != null)
                InControl(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            this.memoEdit1.Dock = DockStyle.Fill;
            this.memoEdit1.Location = new Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(569, 98);
            this.memoEdit1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit1);
            this.Name = "ObjectInfo";
            this.Size = new Size(569, 98);
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
