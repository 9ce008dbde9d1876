using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	partial class FormViewImagesNotFound
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      gridControl1 = new GridControl();
      gridView1 = new GridView();
      gridColumn1 = new GridColumn();
      gridColumn2 = new GridColumn();
      linkLabelPrint = new LinkLabel();
      ((ISupportInitialize)panel2).BeginInit();
      ((ISupportInitialize)errorProvider).BeginInit();
      ((ISupportInitialize)defaultStyleController).BeginInit();
      ((ISupportInitialize)gridControl1).BeginInit();
      ((ISupportInitialize)gridView1).BeginInit();
      SuspendLayout();
      // 
      // panel2
      // 
      panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
      panel2.Appearance.Options.UseBackColor = true;
      panel2.Location = new System.Drawing.Point(0, 470);
      panel2.Size = new System.Drawing.Size(752, 28);
      // 
      // panel1
      // 
      panel1.Size = new System.Drawing.Size(752, 72);
      // 
      // defaultStyleController.Appearance
      // 
      defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      defaultStyleController.Appearance.Options.UseFont = true;
      // 
      // gridControl1
      // 
      gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      gridControl1.EmbeddedNavigator.Name = "";
      gridControl1.Location = new System.Drawing.Point(0, 64);
      gridControl1.MainView = gridView1;
      gridControl1.Name = "gridControl1";
      gridControl1.Size = new System.Drawing.Size(752, 384);
      gridControl1.TabIndex = 4;
      gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
      // 
      // gridView1
      // 
      gridView1.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
      gridView1.GridControl = gridControl1;
      gridView1.Name = "gridView1";
      gridView1.OptionsBehavior.Editable = false;
      // 
      // gridColumn1
      // 
      gridColumn1.Caption = "Source Image Path";
      gridColumn1.FieldName = "Path";
      gridColumn1.Name = "gridColumn1";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;
      gridColumn1.Width = 634;
      // 
      // gridColumn2
      // 
      gridColumn2.Caption = "Image Key";
      gridColumn2.FieldName = "Status";
      gridColumn2.Name = "gridColumn2";
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 1;
      gridColumn2.Width = 97;
      // 
      // linkLabelPrint
      // 
      linkLabelPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      linkLabelPrint.AutoSize = true;
      linkLabelPrint.Location = new System.Drawing.Point(12, 451);
      linkLabelPrint.Name = "linkLabelPrint";
      linkLabelPrint.Size = new System.Drawing.Size(33, 13);
      linkLabelPrint.TabIndex = 6;
      linkLabelPrint.TabStop = true;
      linkLabelPrint.Text = "Print";
      linkLabelPrint.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelPrint_LinkClicked);
      // 
      // appearance
      // 
      Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Appearance.Options.UseFont = true;
      // 
      // FormViewImagesNotFound
      // 
      AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      ClientSize = new System.Drawing.Size(752, 498);
      Controls.Add(gridControl1);
      Controls.Add(linkLabelPrint);
      HeaderCaption = "Lost Images";
      HeaderSubCaption = "Perhaps this computer needs mapped drive(s). Paths may be valid from another computer. Use Image Key to find associated records.";
      LinkOKVisible = true;
      MinimumSize = new System.Drawing.Size(600, 523);
      Name = "FormViewImagesNotFound";
      Text = "Source Image Files Not Found";
      Controls.SetChildIndex(panel2, 0);
      Controls.SetChildIndex(panel1, 0);
      Controls.SetChildIndex(linkLabelPrint, 0);
      Controls.SetChildIndex(gridControl1, 0);
      ((ISupportInitialize)panel2).EndInit();
      ((ISupportInitialize)errorProvider).EndInit();
      ((ISupportInitialize)defaultStyleController).EndInit();
      ((ISupportInitialize)gridControl1).EndInit();
      ((ISupportInitialize)gridView1).EndInit();
      ResumeLayout(false);
      PerformLayout();
		}

		#endregion
    private GridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private LinkLabel linkLabelPrint;


		
	}
}
