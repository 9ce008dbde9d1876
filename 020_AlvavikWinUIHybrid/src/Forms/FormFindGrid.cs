using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormFindGrid.
	/// </summary>
	public class FormFindGrid : Alvavik.WinUIHybrid.Forms.FormFindBase
	{
		#region Private Variables

		private DevExpress.XtraEditors.RadioGroup radioGroup2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private int nextRow;
		private bool goForward;
		private bool goBackward;
		private bool goFromTop;
		private bool searchAllFlds;
		#endregion Private Variables

		#region Public Properties

		/// <summary>
		/// Set to true if the user wants to go forward in the list finding records.
		/// </summary>
		public bool GoForward
		{
			get
			{
				return goForward;
			}
			set
			{
				goForward = value;
			}
		}

		/// <summary>
		/// Set to true if the user wants to go backward in the list finding records.
		/// </summary>
		public bool GoBackward
		{
			get
			{
				return goBackward;
			}
			set
			{
				goBackward = value;
			}
		}

		/// <summary>
		/// Set to true if the user wants to go forward in the list finding records, starting from the first record.
		/// </summary>
		public bool GoFromTop
		{
			get
			{
				return goFromTop;
			}
			set
			{
				goFromTop = value;
			}
		}

		/// <summary>
		/// Set to true is user wants to search all fields, value is set in the user interface radio button.
		/// </summary>
		public bool SearchAllFlds
		{
			get
			{
				return searchAllFlds;
			}
			set
			{
				searchAllFlds = value;
			}
		}

		#endregion Public Properties

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FormFindGrid() : base ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitRightClickMenus();
			// Appends the focused column's caption to the first radio item, so the grid view must
			// already have a focused column here.
			AddFieldName();
		}

		/// <summary>
		/// FormFind(GridView gridView) constructor.
		/// </summary>
		/// <param name="gridView"></param>
		public FormFindGrid( GridView gridView ) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitRightClickMenus();
			// The grid view has to be stored before AddFieldName, which reads its focused column.
			this.gridView = gridView;
			// Forward is the starting direction until the user picks another radio item.
			goForward = true;
			AddFieldName();
		}
		#endregion Constructors

		/// <summary>
		/// Init the right click menus.
		/// </summary>
		private void InitRightClickMenus()
		{
			BarManager.SetPopupContextMenu(radioGroup1, PopupMenuRightClick);
			BarManager.SetPopupContextMenu(radioGroup2, PopupMenuRightClick);
		}

		/// <summary>
		/// Append the field name to the radio button.
		/// </summary>
		private void AddFieldName()
		{
			DevExpress.XtraEditors.Controls.RadioGroupItem rb = radioGroup2.Properties.Items[0];
			// For example, "Search this field only" becomes "Search this field only (Title)" when
			// the focused column is captioned Title.
			rb.Description = rb.Description + " (" + gridView.FocusedColumn.Caption + ")";
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Overrides

		/// <summary>
		/// Find the next record with the word in the grid.
		/// </summary>
		protected override void FindNext()
		{
			base.FindNext();

			int currentRow = 0;
			// The direction flags are tested one after another. The radio handler keeps exactly
			// one of them true, so only one lookup runs per search.
			if( searchAllFlds )
			{
				if( goForward )
				{
					// Starts one row past the focused row, so pressing Find again moves on instead
					// of matching the same row.
					nextRow = gridView.FocusedRowHandle + 1;
					currentRow = GetRowHandleAllColumns( gridView, this.SearchWord, nextRow );
				}
				if( goFromTop )
				{
					nextRow = 0;
					currentRow = GetRowHandleAllColumns( gridView, this.SearchWord, nextRow );
				}
				if( goBackward )
				{
					// Starts one row above the focused row. At the top this gives -1, which the
					// backward lookup receives as is.
					nextRow = gridView.FocusedRowHandle - 1;
					currentRow = GetRowHandleAllColumnsBack( gridView, this.SearchWord, nextRow );
				}
			}
			else
			{
				if( gridView.FocusedColumn.FieldName.Equals( null ) )
					QuickForms.NormalMessage( "Please highlight the column to search on!" );

				if( goForward )
				{
					nextRow = gridView.FocusedRowHandle + 1;
					currentRow = GetRowHandleByColumnValue( gridView, gridView.FocusedColumn.FieldName, this.SearchWord, nextRow );
				}
				if( goFromTop )
				{
					nextRow = 0;
					currentRow = GetRowHandleByColumnValue( gridView, gridView.FocusedColumn.FieldName, this.SearchWord, nextRow );
				}
				if( goBackward )
				{
					nextRow = gridView.FocusedRowHandle - 1;
					currentRow = GetRowHandleByColumnValueBack( gridView, gridView.FocusedColumn.FieldName, this.SearchWord, nextRow );
				}
			}
			// Clamps the start row so it never goes below zero.
			if( nextRow < 0 )
				nextRow = 0;

			// int.MinValue is the result the row lookups give when no row matches.
			if( currentRow != int.MinValue && nextRow >= 0 )
			{
				// Focus stays on the same column, looked up again by its field name.
				gridView.FocusedColumn = gridView.Columns.ColumnByFieldName( gridView.FocusedColumn.FieldName );
				gridView.FocusedRowHandle = currentRow;
				gridView.ClearSelection();
				gridView.SelectRow( currentRow );
				// Scrolls only when the found row is off screen, so a visible row doesn't make the
				// grid jump.
				if( gridView.IsRowVisible( currentRow ) == RowVisibleState.Hidden )
					gridView.MakeRowVisible( currentRow, false );
				// Opens the cell editor on the found row, in the focused column.
				gridView.ShowEditor();
			}
			else
				QuickForms.NormalMessage("Not found!");
		}

		#endregion Overrides

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(331, 48);
			this.panel1.TabIndex = 10;
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// radioGroup2
			// 
			this.radioGroup2.Location = new System.Drawing.Point(88, 224);
			this.radioGroup2.Name = "radioGroup2";
			// 
			// 
			// 
			this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
						new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Search this field only"),
						new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Search all fields in list pane")});
			this.radioGroup2.Size = new System.Drawing.Size(225, 40);
			this.radioGroup2.TabIndex = 5;
			this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(8, 96);
			this.radioGroup1.Name = "radioGroup1";
			// 
			// 
			// 
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
						new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "From this point forward"),
						new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "From this point backward"),
						new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "From the first record")});
			this.radioGroup1.Size = new System.Drawing.Size(216, 64);
			this.radioGroup1.TabIndex = 3;
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// FormFindGrid
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(331, 286);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.radioGroup2);
			this.HeaderSubCaption = "Find Record in List Pane";
			this.Name = "FormFindGrid";
			this.Text = "Find Record in List Pane";
			this.Controls.SetChildIndex(this.radioGroup2, 0);
			this.Controls.SetChildIndex(this.radioGroup1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Control Handlers

		/// <summary>
		/// Set the going forward, backward or from top radio choices.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioGroup1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Item order is forward (0), backward (1), first record (2). Each case sets all three
			// flags so only one stays true.
			switch( this.radioGroup1.SelectedIndex )
			{
				case 0:
					goForward = true;
					goBackward = false;
					goFromTop = false;
					break;

				case 1:
					goBackward = true;
					goForward = false;
					goFromTop = false;
					break;

				case 2:
					goFromTop = true;
					goBackward = false;
					goForward = false;
					break;
			}
		}

		/// <summary>
		/// set the search all fields, or search single field boolean searchAllFlds.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioGroup2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Item 0 searches only the focused column and item 1 searches every column.
			switch( this.radioGroup2.SelectedIndex )
			{
				case 0:
					searchAllFlds = false;
					break;

				case 1:
					searchAllFlds = true;
					break;
			}
		}

		#endregion Control Handlers
	}
}
