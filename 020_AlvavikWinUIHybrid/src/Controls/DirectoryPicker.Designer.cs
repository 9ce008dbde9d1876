namespace Alvavik.WinUIHybrid.Controls
{
    partial class DirectoryPicker
    {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      private System.Windows.Forms.Label label1;
      private DevExpress.XtraEditors.ListBoxControl listBoxControl1;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed;
      /// otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.label1 = new System.Windows.Forms.Label();
          this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
          ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
          this.SuspendLayout();
          // 
          // label1
          // 
          this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.label1.Location = new System.Drawing.Point(8, 8);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(162, 23);
          this.label1.TabIndex = 0;
          this.label1.Text = "Transfer To:";
          // 
          // listBoxControl1
          // 
          this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                      | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.listBoxControl1.ItemHeight = 15;
          this.listBoxControl1.Location = new System.Drawing.Point(8, 24);
          this.listBoxControl1.Name = "listBoxControl1";
          this.listBoxControl1.Size = new System.Drawing.Size(162, 112);
          this.listBoxControl1.TabIndex = 1;
          // 
          // DirectoryPicker
          // 
          this.Controls.Add(this.listBoxControl1);
          this.Controls.Add(this.label1);
          this.Name = "DirectoryPicker";
          this.Size = new System.Drawing.Size(176, 144);
          ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
          this.ResumeLayout(false);

      }

      #endregion
    }
}
