/*
 * User control that shows an array of RedPhoto objects as cards in a DevExpress grid. Each card
 * lists the Title and a three-line memo view of the Description, and the cards are sorted by
 * Description in descending order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ImageDetails : XtraUserControl
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private GridColumn bandedGridColumn1;
        private GridColumn bandedGridColumn2;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ImageDetails()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Binds the array directly as the grid's data source, replacing whatever was shown before;
        /// the card view reads the Title and Description of each element.
        /// </summary>
        public void SetPhotos(RedPhoto[] photos)
        {
            gridControl1.DataSource = photos;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.cardView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.Add(this.repositoryItemMemoEdit1);
            this.gridControl1.Size = new System.Drawing.Size(671, 301);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.Text = "gridControl1";
            // 
            // cardView1
            // 
            this.cardView1.CardCaptionFormat = "Properties";
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoHorzWidth = true;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsView.ShowHorzScrollBar = false;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Title";
            this.bandedGridColumn1.FieldName = "Title";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.Width = 785;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Description";
            this.bandedGridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.bandedGridColumn2.FieldName = "Description";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.SortIndex = 0;
            this.bandedGridColumn2.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.Width = 68;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.LinesCount = 3;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // ImageDetails
            // 
            this.Controls.Add(this.gridControl1);
            this.Name = "ImageDetails";
            this.Size = new System.Drawing.Size(671, 301);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
