/*
 * A tabbed editor for a CustomViewItem: one tab picks the result columns, the other picks the sort
 * columns with their directions and a large-data index name. Assigning CustomView copies the
 * view's settings into the three pickers. Reading CustomView writes the pickers' current state
 * back into the same view before returning it. LoadUserControl should run first, because the
 * pickers and UpdateControls need the stored directory info.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MyListView : XtraUserControl
	{
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageColumns;
		private DevExpress.XtraTab.XtraTabPage tabPageOrder;
		private ColumnsPicker columnsPicker1;
		private SortColumnPicker sortColumnPicker1;
		private LargeDataSortsPicker largeDataSortsPicker1;
		private System.ComponentModel.Container components = null;

		#region Component Designer Generated Code

		#region Disposal Code
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			tabPageColumns = new DevExpress.XtraTab.XtraTabPage();
			columnsPicker1 = new ColumnsPicker();
			tabPageOrder = new DevExpress.XtraTab.XtraTabPage();
			sortColumnPicker1 = new SortColumnPicker();
			largeDataSortsPicker1 = new LargeDataSortsPicker();
			((System.ComponentModel.ISupportInitialize)(tabControl1)).BeginInit();
			tabControl1.SuspendLayout();
			tabPageColumns.SuspendLayout();
			tabPageOrder.SuspendLayout();
			SuspendLayout();
			// 
			// tabControl1
			// 
			tabControl1.Dock = DockStyle.Fill;
			tabControl1.Location = new Point(0, 0);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedTabPage = tabPageColumns;
			tabControl1.Size = new Size(480, 352);
			tabControl1.TabIndex = 0;
			tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageColumns, tabPageOrder });
			// 
			// tabPageColumns
			// 
			tabPageColumns.Controls.Add(columnsPicker1);
			tabPageColumns.Name = "tabPageColumns";
			tabPageColumns.Size = new Size(471, 322);
			tabPageColumns.Text = "View Columns";
			// 
			// columnsPicker1
			// 
			columnsPicker1.Dock = DockStyle.Fill;
			columnsPicker1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			columnsPicker1.Location = new Point(0, 0);
			columnsPicker1.Name = "columnsPicker1";
			columnsPicker1.OrderRelevant = true;
			columnsPicker1.ReadOnly = false;
			columnsPicker1.SelectedColumns = new FieldMetadataManager[0];
			columnsPicker1.SelectedPseudoFields = null;
			columnsPicker1.Size = new Size(471, 322);
			columnsPicker1.TabIndex = 0;
			// 
			// tabPageOrder
			// 
			tabPageOrder.Controls.Add(sortColumnPicker1);
			tabPageOrder.Controls.Add(largeDataSortsPicker1);
			tabPageOrder.Name = "tabPageOrder";
			tabPageOrder.Size = new Size(471, 322);
			tabPageOrder.Text = "Order Results By";
			// 
			// sortColumnPicker1
			// 
			sortColumnPicker1.Dock = DockStyle.Fill;
			sortColumnPicker1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			sortColumnPicker1.Location = new Point(0, 0);
			sortColumnPicker1.Name = "sortColumnPicker1";
			sortColumnPicker1.ReadOnly = false;
			sortColumnPicker1.SelectedColumns = new FieldMetadataManager[0];
			sortColumnPicker1.Size = new Size(471, 278);
			sortColumnPicker1.TabIndex = 0;
			// 
			// largeDataSortsPicker1
			// 
			largeDataSortsPicker1.Dock = DockStyle.Bottom;
			largeDataSortsPicker1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			largeDataSortsPicker1.IndexName = "";
			largeDataSortsPicker1.Location = new Point(0, 278);
			largeDataSortsPicker1.Name = "largeDataSortsPicker1";
			largeDataSortsPicker1.Size = new Size(471, 44);
			largeDataSortsPicker1.TabIndex = 1;
			// 
			// MyListView
			// 
			Controls.Add(tabControl1);
			Name = "MyListView";
			Size = new Size(480, 352);
			((System.ComponentModel.ISupportInitialize)(tabControl1)).EndInit();
			tabControl1.ResumeLayout(false);
			tabPageColumns.ResumeLayout(false);
			tabPageOrder.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Exposes the inner tab control so a host can select or relabel pages.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl TabControl
        {
            get
            {
                return this.tabControl1;
            }
        }

		#endregion
        /// <summary>
        /// Backing field only; the public getter rewrites this object from the pickers on every
        /// read.
        /// </summary>
        protected CustomViewItem customView;
        public CustomViewItem CustomView
		{
			get
			{
				// Reading has a side effect: it rebuilds the view's result columns, order-by list
				// and index from the pickers.
				this.UpdateProperties();
				return this.customView;
			}
			set
			{
				this.customView = value;
				// Assigning null skips UpdateControls' body, so the pickers keep their previous
				// selections.
				this.UpdateControls();
			}
		}
		
		protected EntitiesInfo entities;

		protected DataDirectoryInfo dataDirectoryInfo;

		public MyListView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// All three pickers receive the same entities and directory; both are also stored for
		/// later UpdateControls calls.
		/// </summary>
		public void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			this.entities = entities;
			this.dataDirectoryInfo = dataDirectoryInfo;
			columnsPicker1.LoadUserControl(this.entities, this.dataDirectoryInfo);
			sortColumnPicker1.LoadUserControl(this.entities, this.dataDirectoryInfo);
			largeDataSortsPicker1.LoadUserControl(this.entities, this.dataDirectoryInfo);
		}
		private void UpdateControls()
		{
			if (null != customView)
			{
				// Uses the dataDirectoryInfo stored by LoadUserControl; before that call it is
				// still null.
				this.columnsPicker1.SelectedColumns = customView.GetColumnsFieldArray(dataDirectoryInfo);
				this.sortColumnPicker1.SetColumnsAndDirections(
					customView.GetSortColumnsFieldArray(dataDirectoryInfo), 
					customView.SortColumnDirection);
				this.largeDataSortsPicker1.IndexName = customView.LargeIndexToUse;
			}
		}
		private void UpdateProperties()
		{
			if (null == customView)
				return;
			// ColumnsOnResult
			customView.ResetResultColumn();
			// The reset just above keeps repeated reads from piling up duplicate columns; columns
			// are added in picker order by DefaultFieldName.
			foreach (FieldMetadataManager field in this.columnsPicker1.SelectedColumns)
			{
				customView.AddResultColumn(field.DefaultFieldName);
			}
			// Sorting Columns...
			customView.ResetOrderBy();
			// Directions are paired with sort columns by position, so the second selected column
			// takes sortDirs[1].
			MyGeneration.dOOdads.WhereParameter.Dir[] sortDirs =  this.sortColumnPicker1.ColumnDirections;
			int index = 0;
			foreach (FieldMetadataManager field in this.sortColumnPicker1.SelectedColumns )
			{
				customView.AddOrderBy(field.DefaultFieldName, sortDirs[index]);
				index++;
			}
			customView.LargeIndexToUse = this.largeDataSortsPicker1.IndexName;
		}
	}
}
