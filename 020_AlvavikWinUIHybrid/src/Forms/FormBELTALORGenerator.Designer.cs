namespace Alvavik.WinUIHybrid.Forms {
	partial class FormBELTALORGenerator {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.beltalorUserGenerator = new DevExpress.XtraEditors.TextEdit();
			this.beltalorInputYearChosen = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.OnlyReport = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beltalorUserGenerator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beltalorInputYearChosen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OnlyReport.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.Size = new System.Drawing.Size(680, 28);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(680, 47);
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(0, 0);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(100, 20);
			this.textEdit1.TabIndex = 4;
			// 
			// beltalorUserGenerator
			// 
			this.beltalorUserGenerator.Location = new System.Drawing.Point(184, 143);
			this.beltalorUserGenerator.Name = "beltalorUserGenerator";
			this.beltalorUserGenerator.Size = new System.Drawing.Size(318, 20);
			this.beltalorUserGenerator.TabIndex = 1;
			this.beltalorUserGenerator.EditValueChanged += new System.EventHandler(this.beltalorUserGenerator_EditValueChanged);
			// 
			// beltalorInputYearChosen
			// 
			this.beltalorInputYearChosen.Location = new System.Drawing.Point(184, 87);
			this.beltalorInputYearChosen.Name = "beltalorInputYearChosen";
			this.beltalorInputYearChosen.Size = new System.Drawing.Size(100, 20);
			this.beltalorInputYearChosen.TabIndex = 0;
			this.beltalorInputYearChosen.EditValueChanged += new System.EventHandler(this.beltalorInputYearChosen_EditValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(124, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(542, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Please enter the four digit date of the year for which the incoming BELTALOR reports we" +
    "re created.\r\n";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(137, 143);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Name:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(137, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Year:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(124, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(343, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Please enter the name of the person generating the CMRs.";
			// 
			// OnlyReport
			// 
			this.OnlyReport.Location = new System.Drawing.Point(184, 188);
			this.OnlyReport.Name = "OnlyReport";
			this.OnlyReport.Properties.Caption = "Don\'t generate CMRs, only generate reports";
			this.OnlyReport.Size = new System.Drawing.Size(283, 18);
			this.OnlyReport.TabIndex = 11;
			// 
			// FormBELTALORGenerator
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(680, 333);
			this.Controls.Add(this.OnlyReport);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.beltalorInputYearChosen);
			this.Controls.Add(this.beltalorUserGenerator);
			this.Controls.Add(this.textEdit1);
			this.HeaderCaption = "";
			this.LinkOKVisible = true;
			this.Name = "FormBELTALORGenerator";
			this.Text = "BELTALOR Generator";
			this.Controls.SetChildIndex(this.textEdit1, 0);
			this.Controls.SetChildIndex(this.beltalorUserGenerator, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.beltalorInputYearChosen, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.OnlyReport, 0);
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beltalorUserGenerator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beltalorInputYearChosen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OnlyReport.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.TextEdit beltalorUserGenerator;
		private DevExpress.XtraEditors.TextEdit beltalorInputYearChosen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.CheckEdit OnlyReport;
	}
}
