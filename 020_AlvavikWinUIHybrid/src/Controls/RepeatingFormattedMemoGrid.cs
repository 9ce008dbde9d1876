/*
 * Shows a repeating formatted memo as a grid: each memo row becomes a DataTable row, and each
 * subfield becomes a string column named column0, column1 and so on. RepeatingFormattedMemoLoad is
 * the entry point. It stores the metadata, parses the memo string into a fresh table and applies
 * edit rights, then either rebuilds columns and per-column editors when the metadata object
 * changed or just rebinds the new table. Reading FormattedMemoValue commits the pending edit and
 * serializes the table back into a memo string. The link labels route append, insert, delete and
 * move to the SimpleTableEditController that SetupGrid creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.SystemFramework;


namespace Alvavik.WinUIHybrid.Controls
{
	public class RepeatingFormattedMemoGrid : DevExpress.XtraEditors.XtraUserControl
	{
		#region Controls
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.LinkLabel movedown;
		private System.Windows.Forms.LinkLabel moveup;
		private System.Windows.Forms.LinkLabel deleteAuthority;
		private System.Windows.Forms.LinkLabel addAuthority;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		#endregion

		#region Members
		private bool allowEdits = false;
		/// <summary>
		/// Maps each repository item name ("Repository" + column index + field name) to the handler
		/// that built it. ShownEditor uses it to find the handler behind the open editor, and
		/// SetAccess uses it to update ReadOnly.
		/// </summary>
		private Hashtable repositoryHandlerMapper;
		private SimpleTableEditController tableEditController;
		private FormattedMemoMetadata formattedMemoMetadata;
		/// <summary>
		/// Holds the last string assigned or read. The setter compares against it, so assigning a
		/// string equal to the last one read does not reparse.
		/// </summary>
		private string formattedMemoValue = null;
		private DataDirectoryInfo dataDirectory;
		private RedControlOptionsProvider redControlOptionsProvider = null;
		private DataTable dataTable = null;


		#endregion

		#region Properties

		public bool AllowEdits 
		{
			get {return allowEdits;}
			set 
			{
				// When the value is unchanged SetAccess does not run here, which is why
				// RepeatingFormattedMemoLoad calls SetAccess itself afterwards.
				if (allowEdits == value) return;
				allowEdits = value;
				//find for and set all the readonly properties
				SetAccess();
			}
		}

		public FormattedMemoMetadata FormattedMemoMetadata 
		{
			get {return formattedMemoMetadata;}
			set 
			{
				// This is a reference comparison, the same test RepeatingFormattedMemoLoad makes
				// before assigning to decide whether the grid needs rebuilding.
				if (formattedMemoMetadata == value) return;
				formattedMemoMetadata = value;
			}
		}

		public string FormattedMemoValue 
		{
			get 
			{
				// Every read rebuilds the string from the grid's current data, so it reflects
				// unsaved edits.
				formattedMemoValue = GetFormattedMemoValue();
				return formattedMemoValue;
			}
			set 
			{
				// An equal string keeps the existing table, and only a new string produces a new
				// DataTable.
				if (formattedMemoValue == value) return;
				formattedMemoValue = value;
				SetFormattedMemoValue(formattedMemoValue);
			}
		}


		private RedControlOptionsProvider RedControlOptionsProvider 
		{
			get 
			{
				// Looked up from the hosting form on first use. It stays null, and the lookup is
				// retried on the next access, while the control is not on a form or the form is
				// not an IRedForm.
				if (redControlOptionsProvider == null) 
				{
					Form theForm = this.FindForm();
					if (theForm is IRedForm) 
					{
						redControlOptionsProvider = ((IRedForm) theForm).RedControlOptionsProvider;
					}
				}
				return redControlOptionsProvider;
			}
		}

		private GridView GridView1 
		{
			get {return gridView1;}
			set {gridView1 = value;}
		}

		public DataTable MemoTable 
		{
			get {return dataTable;}
			set {dataTable = value;}
		}

		#endregion

		#region Constructors
		public RepeatingFormattedMemoGrid()
		{
			//
			// Required for Designer support
			//
			InitializeComponent();
			repositoryHandlerMapper = new Hashtable();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds a new table on every call, with an empty-string default in each column so new
		/// rows start blank. Cell (row i, column j) comes from GetSubFieldValue(memo, j, i).
		/// Self-documenting prefixes are stripped here, and GetFormattedMemoValue adds them back
		/// through MakeSelfDocValue.
		/// </summary>
		private void SetFormattedMemoValue(string fullMemoField)
		{
			dataTable = new DataTable("repeating");
			
			for (int i=0;i<formattedMemoMetadata.Subfields.Count;i++)
			{
				DataColumn anotherColumn = new DataColumn("column" + i.ToString().Trim(), typeof(System.String));
				anotherColumn.DefaultValue = "";
				dataTable.Columns.Add(anotherColumn);
			}

			int numRows = FormattedMemoTools.GetNumRows(fullMemoField);
			for (int i=0;i<numRows;i++)
			{
				DataRow dataRow = dataTable.NewRow();
				for (int j=0;j<formattedMemoMetadata.SubfieldCount;j++)
				{
					string subfieldValue = FormattedMemoTools.GetSubFieldValue(fullMemoField,j,i);
					if (formattedMemoMetadata.SelfDocumenting) 
					{
						subfieldValue = FormattedMemoTools.StripSelfDocumenting(subfieldValue);
					}
					dataRow[j] = subfieldValue;
				}
				dataTable.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Clears columns, handler map and repository items before binding. PopulateColumns then
		/// makes one grid column per table column, so Columns[i] lines up with Subfields[i] in the
		/// loop below.
		/// </summary>
		private void SetupGrid() 
		{
			gridView1.BeginUpdate();
			gridView1.Columns.Clear();
			repositoryHandlerMapper.Clear();

			gridControl1.RepositoryItems.Clear();
			SetGridDatasource();

			gridView1.PopulateColumns();

			for (int i=0;i<formattedMemoMetadata.Subfields.Count;i++) 
			{
				IPseudoFieldMetadata pseudoFieldMetadata = formattedMemoMetadata.Subfields[i] as IPseudoFieldMetadata;
				GenericControlInformation genericInfo = new GenericControlInformation(dataDirectory,pseudoFieldMetadata);
				RedControlHandler redControlHandler = RedControlHandlerFactory.CreateHandlerFromMetadata(genericInfo);
				redControlHandler.TheCreator = this.gridControl1;
				redControlHandler.ReadOnly = !allowEdits;
				RepositoryItem repositoryItem = redControlHandler.CreateRepository();
				repositoryItem.Name = "Repository" + i.ToString().Trim() + pseudoFieldMetadata.FieldName;				
				redControlHandler.SetRepositoryProperties(repositoryItem);
				// ReadOnly is set on both the handler and the repository item.
				repositoryItem.ReadOnly = !allowEdits;

				// When a popup editor closes, its zoomed value is written into the focused cell.
				if (redControlHandler is RedPopupFormHandler) 
				{
					((RedPopupFormHandler) redControlHandler).PopupClosed += new EventHandler(FormattedMemoGrid_PopupClosed);
				}

				repositoryHandlerMapper[repositoryItem.Name] = redControlHandler;
				gridControl1.RepositoryItems.Add(repositoryItem);
				gridView1.Columns[i].ColumnEdit = repositoryItem;
				gridView1.Columns[i].Caption = pseudoFieldMetadata.FieldLabel;
				// Columns share the grid width by integer division, so a 576 px grid with 3
				// subfields gives 192 px each.
				GridView1.Columns[i].Width = gridControl1.Width / formattedMemoMetadata.Subfields.Count;
			}

			gridView1.EndUpdate();

			// A new controller is bound to the current table on every rebuild. When editing is
			// allowed, it starts by appending one blank row.
			tableEditController = new SimpleTableEditController();
			tableEditController.MainGridControl = this.gridControl1;
			tableEditController.MainView = this.gridView1;
			tableEditController.MainBindingContext = this.BindingContext;
			tableEditController.Table = dataTable;
			if (allowEdits) 
			{
				tableEditController.AddNew();
			}
		}

		private void SetGridDatasource() 
		{
			// Clearing first and then assigning makes the grid bind afresh to the table now held
			// in dataTable.
			gridControl1.DataSource = null;
			gridControl1.DataSource = dataTable;
			gridControl1.RefreshDataSource();
		}
		
		/// <summary>
		/// Closing the editor and updating the focused row first moves any pending cell edit into
		/// MemoTable before it is read. Each table row's subfields are joined and cleaned into one
		/// row string.
		/// </summary>
		private string GetFormattedMemoValue() 
		{
			this.GridView1.CloseEditor();
			int numRows = GridView1.RowCount;
			try 
			{
				// The row update is skipped when the view reports no valid focused row handle.
				if (this.GridView1.FocusedRowHandle != Int32.MinValue) 
				{
					GridView1.UpdateCurrentRow();
				}
			}
			catch 
			{
				QuickForms.NormalMessage("Got an error");
			}

			string fullFormattedMemo = "";
			for (int i=0;i<MemoTable.Rows.Count;i++) 
			{
				string subfieldMemo = "";
				for (int j=0;j<FormattedMemoMetadata.SubfieldCount;j++) 
				{
					string subfieldValue = MemoTable.Rows[i]["column" + j].ToString();
					if (formattedMemoMetadata.SelfDocumenting) 
					{
						subfieldValue = FormattedMemoTools.MakeSelfDocValue(((IPseudoFieldMetadata) formattedMemoMetadata.Subfields[j]).FieldLabel,subfieldValue);
					}
					subfieldMemo = FormattedMemoTools.AppendFieldValue(subfieldMemo,subfieldValue);
				}
				subfieldMemo = FormattedMemoTools.CleanFormattedMemo(subfieldMemo);

				// A row whose cleaned text holds nothing but " __" sequences and whitespace is
				// treated as empty and left out of the result.
				string subfieldMemoTester = subfieldMemo.Replace(" __","");
				subfieldMemoTester = subfieldMemoTester.Trim();
				if (subfieldMemoTester.Length > 0) 
				{
					// StartNewRow goes only between rows, so the first kept row has no separator
					// before it.
					if (fullFormattedMemo != string.Empty) 
					{
						fullFormattedMemo = FormattedMemoTools.StartNewRow(fullFormattedMemo);
					}
					fullFormattedMemo = FormattedMemoTools.AppendFieldValue(fullFormattedMemo,subfieldMemo);
					fullFormattedMemo = FormattedMemoTools.CleanFormattedMemo(fullFormattedMemo);
				}
			}
			return fullFormattedMemo;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if (redControlOptionsProvider != null) 
				{
					redControlOptionsProvider.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// The flag records whether the metadata object differs from the current one. It has to be
		/// computed before the assignment below overwrites it.
		/// </summary>
		public void RepeatingFormattedMemoLoad(FormattedMemoMetadata formattedMemoMetadata,DataDirectoryInfo dataDirectory,string fullMemoField,bool allowEdits) 
		{
			bool rankNextHack = false;
			this.dataDirectory = dataDirectory;
			if (this.FormattedMemoMetadata != formattedMemoMetadata) 
			{
				rankNextHack = true;
			}
			this.FormattedMemoMetadata = formattedMemoMetadata;
			// The value must be set after the metadata, because parsing reads the metadata's
			// subfields to build the columns.
			this.FormattedMemoValue = fullMemoField;
			this.AllowEdits = allowEdits;
			if (rankNextHack) 
			{
				SetupGrid();
				this.SetAccess();
			}
			else 
			{
				// With unchanged metadata the existing columns and editors are kept, and only the
				// new table is bound.
				SetGridDatasource();
				SetAccess();
			}
		}

		/// <summary>
		/// Enables or disables all five link labels and shows or hides the new-item row at the
		/// bottom, then sets every mapped handler's ReadOnly to match.
		/// </summary>
		private void SetAccess() 
		{
			if (allowEdits) 
			{
				linkLabel1.Enabled = true;
				addAuthority.Enabled = true;
				deleteAuthority.Enabled = true;
				movedown.Enabled = true;
				moveup.Enabled = true;
				gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			}
			else 
			{
				linkLabel1.Enabled = false;
				addAuthority.Enabled = false;
				deleteAuthority.Enabled = false;
				movedown.Enabled = false;
				moveup.Enabled = false;
				gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
			}

			if (repositoryHandlerMapper != null) 
			{
				foreach (DictionaryEntry entry in repositoryHandlerMapper)
				{
					RedControlHandler handler = (RedControlHandler) entry.Value;
					handler.ReadOnly = !allowEdits;
				}
			}


		}

		private void InitializeComponent() 
		{
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.movedown = new System.Windows.Forms.LinkLabel();
			this.moveup = new System.Windows.Forms.LinkLabel();
			this.deleteAuthority = new System.Windows.Forms.LinkLabel();
			this.addAuthority = new System.Windows.Forms.LinkLabel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gridControl1.EmbeddedNavigator
			// 
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 28);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(576, 316);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowHorzLines = false;
			this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
			// 
			// movedown
			// 
			this.movedown.AutoSize = true;
			this.movedown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.movedown.Location = new System.Drawing.Point(63, 6);
			this.movedown.Name = "movedown";
			this.movedown.Size = new System.Drawing.Size(73, 13);
			this.movedown.TabIndex = 1;
			this.movedown.TabStop = true;
			this.movedown.Text = "Move Down";
			this.movedown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.movedown_LinkClicked);
			// 
			// moveup
			// 
			this.moveup.AutoSize = true;
			this.moveup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.moveup.Location = new System.Drawing.Point(7, 6);
			this.moveup.Name = "moveup";
			this.moveup.Size = new System.Drawing.Size(56, 13);
			this.moveup.TabIndex = 0;
			this.moveup.TabStop = true;
			this.moveup.Text = "Move Up";
			this.moveup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.moveup_LinkClicked);
			// 
			// deleteAuthority
			// 
			this.deleteAuthority.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.deleteAuthority.AutoSize = true;
			this.deleteAuthority.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.deleteAuthority.Location = new System.Drawing.Point(526, 6);
			this.deleteAuthority.Name = "deleteAuthority";
			this.deleteAuthority.Size = new System.Drawing.Size(44, 13);
			this.deleteAuthority.TabIndex = 4;
			this.deleteAuthority.TabStop = true;
			this.deleteAuthority.Text = "Delete";
			this.deleteAuthority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.deleteAuthority_LinkClicked);
			// 
			// addAuthority
			// 
			this.addAuthority.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addAuthority.AutoSize = true;
			this.addAuthority.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.addAuthority.Location = new System.Drawing.Point(468, 6);
			this.addAuthority.Name = "addAuthority";
			this.addAuthority.Size = new System.Drawing.Size(50, 13);
			this.addAuthority.TabIndex = 3;
			this.addAuthority.TabStop = true;
			this.addAuthority.Text = "Append";
			this.addAuthority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addAuthority_LinkClicked);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.linkLabel1);
			this.panelControl1.Controls.Add(this.moveup);
			this.panelControl1.Controls.Add(this.movedown);
			this.panelControl1.Controls.Add(this.addAuthority);
			this.panelControl1.Controls.Add(this.deleteAuthority);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(576, 28);
			this.panelControl1.TabIndex = 0;
			this.panelControl1.Text = "panelControl1";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(419, 6);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(41, 13);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Insert";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// RepeatingFormattedMemoGrid
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl1);
			this.Name = "RepeatingFormattedMemoGrid";
			this.Size = new System.Drawing.Size(576, 344);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}




		/// <summary>
		/// Used after append or insert: focuses the grid, moves focus to the first visible column
		/// and opens its editor.
		/// </summary>
		public void setFocusToCell()
		{
			gridControl1.Focus();
			gridControl1.FocusedView = gridView1;
			gridView1.MakeRowVisible(-2147483647,true);
			gridView1.FocusedColumn = gridView1.GetVisibleColumn(0);
			gridView1.ShowEditor();
		}



		#region Events

		private void addAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tableEditController.AddNew();
			setFocusToCell();
		}

		private void deleteAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tableEditController.Delete();
		}

		private void moveup_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tableEditController.MoveUp();
		}

		private void movedown_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tableEditController.MoveDown();
		}

		private void FormattedMemoGrid_PopupClosed(object sender, EventArgs e)
		{
			MakeSureCurrentValueGetsSet(sender as RedPopupFormHandler);
		}

		public void MakeSureCurrentValueGetsSet(RedPopupFormHandler sender)
		{
			gridView1.SetFocusedValue(((BaseEdit) sender.LastEditControlZoomed).EditValue);
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
		}

		/// <summary>
		/// When a cell editor opens, its handler is found by the repository name and registered
		/// with the options provider, and it is pointed at the live editor. The cell value is
		/// copied into the editor, and EditValueChanged is hooked so each change goes straight into
		/// the cell. Exceptions are published rather than rethrown.
		/// </summary>
		private void gridView1_ShownEditor(object sender, System.EventArgs e)
		{
			try 
			{
				object item = repositoryHandlerMapper[gridView1.ActiveEditor.Properties.Name];
				RedControlHandler handler = item as RedControlHandler;
				if (handler != null) 
				{
					RedControlOptionsProvider.SetFieldHandler(gridView1.ActiveEditor,handler);
					RedControlOptionsProvider.SetFieldMetadata(gridView1.ActiveEditor,handler.Info.FieldMetadata);
					RedControlOptionsProvider.SetActiveControl(gridView1.ActiveEditor);
					handler.ControlHandled = gridView1.ActiveEditor;
					handler.TheCreator = this.gridControl1;
					gridView1.ActiveEditor.EditValue = gridView1.GetFocusedValue();
					gridView1.ActiveEditor.EditValueChanged += new EventHandler(this.ActiveEditor_EditValueChanged);
				}
			}
			catch (Exception ex) 
			{
				ExceptionManager.Publish(ex);
			}
		}

		/// <summary>
		/// Writes every editor change into the focused cell. For one specific collection sub-style
		/// and field, an edit in column 0 also looks up a record by the entered key and fills
		/// column 1. For example, gen_fld3 "A" and gen_fld2 "B" give "A, B", and gen_fld4 is used
		/// when the joined text counts as empty under RedString.Empty.
		/// </summary>
		private void ActiveEditor_EditValueChanged(object sender, System.EventArgs e)
		{
			gridView1.SetFocusedValue(((BaseEdit) sender).EditValue);
			if ((this.dataDirectory != null) && (this.dataDirectory.CustomCollectionSubStyle == "MELNEDOR") &&
				(this.FormattedMemoMetadata != null) &&
				(this.FormattedMemoMetadata.FieldMetadata.FieldName.ToLower() == "user_2") && 
				(gridView1.FocusedColumn != null) && 
				(gridView1.FocusedColumn.AbsoluteIndex == 0)) 
			{
				GenaData genaData = new GenaData();
				genaData.ConnectionString = this.dataDirectory.ConnectionString;
				genaData.Query.AddResultColumn("gen_fld3");
				genaData.Query.AddResultColumn("gen_fld2");
				genaData.Query.AddResultColumn("gen_fld4");

				if (genaData.LoadByReadablePrimaryKey(((BaseEdit) sender).EditValue)) 
				{
					string concat = genaData.s_Gen_fld3;
					if (!RedString.Empty(genaData.s_Gen_fld2)) 
					{
						concat = concat + ", " + genaData.s_Gen_fld2;
					}
					if (RedString.Empty(concat)) 
					{
						concat = genaData.s_Gen_fld4;
					}

					this.GridView1.SetRowCellValue(gridView1.FocusedRowHandle, this.GridView1.Columns[1], concat);
				}

			}
		}

		#endregion

		/// <summary>
		/// Insert calls InsertNew, while Append calls AddNew; both then open the first cell for
		/// editing.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tableEditController.InsertNew();
			setFocusToCell();
		}
}
}
