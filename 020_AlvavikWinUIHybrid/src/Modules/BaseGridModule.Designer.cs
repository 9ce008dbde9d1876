namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// The designer part of BaseGridModule: the list (gridControl with its gridView) in the top pane
    /// of splitContainerControl1 and the record pane (DataEntryPanel) below it, the list three
    /// records high (ThreeRecordsVisibleHeight) until the user's saved height is applied.
    /// </summary>
    public partial class BaseGridModule
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Size = new System.Drawing.Size(600, 400);
            this.splitContainerControl1.SplitterPosition = ThreeRecordsVisibleHeight;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 0;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            // 
            // BaseGridModule
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BaseGridModule";
            this.Size = new System.Drawing.Size(600, 400);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
