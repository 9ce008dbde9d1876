namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	partial class NAGPRADataEntryPanel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ( components != null ))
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
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.viewSupp2s1 = new Alvavik.WinUIHybrid.Controls.ViewSupp2s();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(620, 444);
			this.xtraTabControl1.TabIndex = 4;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
			this.xtraTabControl1.Text = "xtraTabControl1";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(614, 418);
			this.xtraTabPage1.Text = "NAGPRA Information";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.viewSupp2s1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(614, 418);
			this.xtraTabPage2.Text = "Supplemental Information ";
			// 
			// viewSupp2s1
			// 
			this.viewSupp2s1.AlwaysCanModify = false;
			this.viewSupp2s1.CurrentType = null;
			this.viewSupp2s1.DataAccessMode =Alvavik.CommonHybrid. EDataAccessMode.ReadOnly;
			this.viewSupp2s1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewSupp2s1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.viewSupp2s1.Location = new System.Drawing.Point(0, 0);
			this.viewSupp2s1.Name = "viewSupp2s1";
			this.viewSupp2s1.Size = new System.Drawing.Size(614, 418);
			this.viewSupp2s1.TabIndex = 0;
			// 
			// NAGPRADataEntryPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "NAGPRADataEntryPanel";
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupp2s viewSupp2s1;
	}
}
