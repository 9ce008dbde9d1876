namespace Alvavik.WinUIHybrid.Modules
{
    partial class ProjfileModule
    {
        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 3, 53, 812);
            this.Name = "ProjfileModule";
            this.ResumeLayout(false);
        }
    }
}
