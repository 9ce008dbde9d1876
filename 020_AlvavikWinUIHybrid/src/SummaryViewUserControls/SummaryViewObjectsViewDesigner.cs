/*
 * Lays out a user control that fills its area with one docked summary viewer, with the inherited
 * save/cancel panel kept in front of it. Loading defers entirely to the base class.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    using Alvavik.BusinessHybrid;
    using Alvavik.WinUIHybrid.Controls;


    /// <summary>
	/// Summary description for SummaryViewObjectsViewDesigner.
	/// </summary>
	public class SummaryViewObjectsViewDesigner : SummaryViewObjectsBase
	{
        private SummaryViewer summaryViewer1;
        /// <summary>
        /// This container is separate from the base class's private one; each Dispose override
        /// releases its own before chaining up.
        /// </summary>
        private IContainer components;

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
        /// The viewer is moved to index 0 and then the panel is moved to index 0, which leaves the
        /// panel frontmost, drawn over the filled viewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.summaryViewer1 = new Alvavik.WinUIHybrid.Controls.SummaryViewer();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 333);
            this.saveCancelPanel1.Size = new System.Drawing.Size(623, 20);
            // 
            // summaryViewer1
            // 
            this.summaryViewer1.AutoScroll = true;
            this.summaryViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryViewer1.Location = new System.Drawing.Point(0, 0);
            this.summaryViewer1.MinimumSize = new System.Drawing.Size(596, 346);
            this.summaryViewer1.Name = "summaryViewer1";
            this.summaryViewer1.Size = new System.Drawing.Size(623, 353);
            this.summaryViewer1.TabIndex = 1;
            // 
            // SummaryViewObjectsViewDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summaryViewer1);
            this.Name = "SummaryViewObjectsViewDesigner";
            this.Size = new System.Drawing.Size(623, 353);
            this.Controls.SetChildIndex(this.summaryViewer1, 0);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.ResumeLayout(false);

        }

        public SummaryViewObjectsViewDesigner() {InitializeComponent();}
        public SummaryViewObjectsViewDesigner(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {InitializeComponent();}
        /// <summary>
        /// This gets called when the UserControl is loaded.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
                    base.OnLoad(e);
 
        }
	}
}
