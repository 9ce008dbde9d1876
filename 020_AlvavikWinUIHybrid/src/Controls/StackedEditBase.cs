/*
 * A popup editor that splits one text value on " --" into rows of a one-column DataTable, shows
 * them in a grid where the user can add, delete, reorder and edit them, and joins them back into
 * one string. StackedEditSet must run first: it builds the table, records the rejoined starting
 * value, and creates the SimpleTableEditController that the add, delete and move links use. Save,
 * CloseUp and Cancel report results through FinalValue, Cancelled and OnFinalValueSet. Each editor
 * the grid opens is tied to MainHandler through the hosting form's RedControlOptionsProvider, so
 * handler browsing writes into the focused cell.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.SystemFramework;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controls
{
	public class StackedEditBase : PopupFormControl
	{
		/// <summary>
		/// The DataTable column and the grid column both use this name, and the grid binds cells
		/// through it, so the two must stay equal.
		/// </summary>
		protected const string mainFieldName = "AUTHORITY";

		public StackedEditBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// MainHandler is still null here, so only the links and AllowEdits are set; the
			// handler's ReadOnly flag is applied when StackedEditSet calls these methods again.
			if (AllowEdits)
				EnableUpdates();
			else
				DisableUpdates();
		}

		#region Control Variables
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private System.Windows.Forms.LinkLabel movedown;
		private System.Windows.Forms.LinkLabel moveup;
		private System.Windows.Forms.LinkLabel deleteAuthority;
		private System.Windows.Forms.LinkLabel addAuthority;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel save;
		private System.Windows.Forms.LinkLabel cancel;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.ComponentModel.Container components = null;

		#endregion

		#region Properties
		public DevExpress.XtraGrid.GridControl MainGridControl
		{
			get { return this.gridControl1; }
			set
			{
				if (this.gridControl1 == value)
					return;
				this.gridControl1 = value;
			}
		}

		private RedControlOptionsProvider redControlOptionsProvider = null;

		/// <summary>
		/// Taken from the hosting form the first time it is read, if that form implements IRedForm;
		/// while it is null, every read looks at the form again.
		/// </summary>
		public RedControlOptionsProvider RedControlOptionsProvider
		{
			get 
			{
				if (redControlOptionsProvider == null)
				{
					Form f = this.FindForm();
					if (f is IRedForm)
						redControlOptionsProvider = ((IRedForm)f).RedControlOptionsProvider;
				}
				return redControlOptionsProvider; 
			}
		}

		/// <summary>
		/// Once either method below sets this, EnableUpdates stops resetting the browse link from
		/// the handler's CanBrowseAuthorityTable, but DisableUpdates still resets it.
		/// </summary>
		private bool overrideCanBrowse = false;
		public void DisableBrowseAuthority()
		{
			if (this.MainHandler is RedAuthorityTableHandler)
				((RedAuthorityTableHandler)this.MainHandler).DisableBrowseAuthority = true;
			overrideCanBrowse = true;
			linkLabel1.Enabled = false;
		}
		public void EnableBrowseAuthority()
		{
			if (this.MainHandler is RedAuthorityTableHandler)
				((RedAuthorityTableHandler)this.MainHandler).DisableBrowseAuthority = false;
			overrideCanBrowse = true;
			linkLabel1.Enabled = true;
		}
		public DevExpress.XtraGrid.Views.Grid.GridView MainGridView
		{
			get { return this.gridView1; }
			set
			{
				if (this.gridView1 == value)
					return;
				this.gridView1 = value;
			}
		}

		private RedControlHandler mainHandler;
		public RedControlHandler MainHandler
		{
			get { return mainHandler; }
			set
			{
				if (mainHandler == value)
					return;
				mainHandler = value;
			}
		}

		private DevExpress.XtraEditors.Repository.RepositoryItem repositoryMainEdit;
		public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryMainEdit
		{
			get { return this.repositoryMainEdit; }
			set
			{
				// If the item is already registered, the column's ColumnEdit is left as it is and
				// only the field changes.
				if (!this.gridControl1.RepositoryItems.Contains(value))
				{
					this.gridControl1.RepositoryItems.Add(value);
					this.gridColumn1.ColumnEdit = value;
				}
				this.repositoryMainEdit = value;
			}
		}

		/// <summary>
		/// Set only by the Cancel link; StackedEditSet clears it for each new session.
		/// </summary>
		public bool Cancelled = false;

		public LinkLabel Cancel
		{
			get { return cancel; }
		}
		public LinkLabel Exit
		{
			get { return this.save; }
		}

		#endregion

		/// <summary>
		/// The enabled state of the browse link also gates this call, so DisableBrowseAuthority and
		/// DisableUpdates block it too.
		/// </summary>
		public void BrowseAuthority()
		{
			if (linkLabel1.Enabled)
			{
				this.MainHandler.BrowseAuthorityTable();
				MakeSureValueGetsSet();
			}
		}

		/// <summary>
		/// Each time visibility changes while editing is allowed, the new-item row gets focus and
		/// its editor is opened.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (AllowEdits)
				GiveNewRowFocus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				if (redControlOptionsProvider != null)
					redControlOptionsProvider.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.movedown = new System.Windows.Forms.LinkLabel();
			this.moveup = new System.Windows.Forms.LinkLabel();
			this.deleteAuthority = new System.Windows.Forms.LinkLabel();
			this.addAuthority = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.save = new System.Windows.Forms.LinkLabel();
			this.cancel = new System.Windows.Forms.LinkLabel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 24);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(486, 276);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowColumnResizing = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.ShownEditor += new EventHandler(gridView1_ShownEditor);
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			this.gridView1.GotFocus += new System.EventHandler(this.gridView1_GotFocus);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Stacked Authority Entries Selected";
			this.gridColumn1.FieldName = mainFieldName;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// movedown
			// 
			this.movedown.AutoSize = true;
			this.movedown.BackColor = System.Drawing.Color.Transparent;
			this.movedown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.movedown.Location = new System.Drawing.Point(69, 4);
			this.movedown.Name = "movedown";
			this.movedown.Size = new System.Drawing.Size(70, 17);
			this.movedown.TabIndex = 1;
			this.movedown.TabStop = true;
			this.movedown.Text = "&Move Down";
			this.movedown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.movedown_LinkClicked);
			// 
			// moveup
			// 
			this.moveup.AutoSize = true;
			this.moveup.BackColor = System.Drawing.Color.Transparent;
			this.moveup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.moveup.Location = new System.Drawing.Point(5, 4);
			this.moveup.Name = "moveup";
			this.moveup.Size = new System.Drawing.Size(53, 17);
			this.moveup.TabIndex = 0;
			this.moveup.TabStop = true;
			this.moveup.Text = "&Move Up";
			this.moveup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.moveup_LinkClicked);
			// 
			// deleteAuthority
			// 
			this.deleteAuthority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.deleteAuthority.AutoSize = true;
			this.deleteAuthority.BackColor = System.Drawing.Color.Transparent;
			this.deleteAuthority.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteAuthority.Location = new System.Drawing.Point(439, 4);
			this.deleteAuthority.Name = "deleteAuthority";
			this.deleteAuthority.Size = new System.Drawing.Size(41, 17);
			this.deleteAuthority.TabIndex = 3;
			this.deleteAuthority.TabStop = true;
			this.deleteAuthority.Text = "&Delete";
			this.deleteAuthority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.deleteAuthority_LinkClicked);
			// 
			// addAuthority
			// 
			this.addAuthority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addAuthority.AutoSize = true;
			this.addAuthority.BackColor = System.Drawing.Color.Transparent;
			this.addAuthority.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addAuthority.Location = new System.Drawing.Point(407, 4);
			this.addAuthority.Name = "addAuthority";
			this.addAuthority.Size = new System.Drawing.Size(26, 17);
			this.addAuthority.TabIndex = 2;
			this.addAuthority.TabStop = true;
			this.addAuthority.Text = "&Add";
			this.addAuthority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addAuthority_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(6, 4);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(114, 17);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "&Edit Authority Table";
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			// 
			// save
			// 
			this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.save.AutoSize = true;
			this.save.BackColor = System.Drawing.Color.Transparent;
			this.save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.save.Location = new System.Drawing.Point(398, 4);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(32, 17);
			this.save.TabIndex = 0;
			this.save.TabStop = true;
			this.save.Text = "&Save";
			this.save.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.save_LinkClicked);
			// 
			// cancel
			// 
			this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel.AutoSize = true;
			this.cancel.BackColor = System.Drawing.Color.Transparent;
			this.cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancel.Location = new System.Drawing.Point(436, 4);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(42, 17);
			this.cancel.TabIndex = 1;
			this.cancel.TabStop = true;
			this.cancel.Text = "&Cancel";
			this.cancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cancel_LinkClicked);
			// 
			// panelControl1
			// 
			this.panelControl1.AutoScroll = true;
			this.panelControl1.AutoScrollMinSize = new System.Drawing.Size(269, 0);
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.linkLabel1);
			this.panelControl1.Controls.Add(this.save);
			this.panelControl1.Controls.Add(this.cancel);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 300);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(486, 24);
			this.panelControl1.TabIndex = 11;
			this.panelControl1.Text = "panelControl1";
			// 
			// panelControl2
			// 
			this.panelControl2.AutoScroll = true;
			this.panelControl2.AutoScrollMinSize = new System.Drawing.Size(269, 0);
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.movedown);
			this.panelControl2.Controls.Add(this.moveup);
			this.panelControl2.Controls.Add(this.deleteAuthority);
			this.panelControl2.Controls.Add(this.addAuthority);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(486, 24);
			this.panelControl2.TabIndex = 12;
			this.panelControl2.Text = "panelControl2";
			// 
			// StackedEditBase
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridControl1,
                                                                       this.panelControl2,
                                                                       this.panelControl1});
			this.Name = "StackedEditBase";
			this.Size = new System.Drawing.Size(486, 324);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region new Focus Code
		public override void GiveFirstControlFocus()
		{
			if (AllowEdits)
				GiveNewRowFocus();
		}
		#endregion

		#region Edits
		private void addAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.simpleTableEditController.AddNew();
			GiveNewRowFocus();
		}

		private void deleteAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			simpleTableEditController.Delete();
		}

		private void moveup_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			simpleTableEditController.MoveUp();
		}

		private void movedown_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			simpleTableEditController.MoveDown();
		}
		#endregion

		#region Edits
		protected DataTable stackedEntries = null;
		public string SearchValue = "";
		public bool ShowPopupNow = false;
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A value picked from the authority table needs a real row to land in, so a row is
			// added first if the new-item row has focus.
			if (this.gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
				this.simpleTableEditController.AddNew();
				
			// An editor is opened so the handler has a control to write the chosen value into.
			if (this.gridView1.ActiveEditor == null)
				this.gridView1.ShowEditor();
			this.MainHandler.ControlHandled = this.gridView1.ActiveEditor;
			this.MainHandler.BrowseAuthorityTable();

			MakeSureValueGetsSet();
		}
		/// <summary>
		/// Copies the value of the handler's control, cast to TextEdit, into the focused cell. It
		/// then closes the editor and commits the row so the value reaches stackedEntries before
		/// any UnParseDataTable.
		/// </summary>
		protected void MakeSureValueGetsSet()
		{
			if (this.MainHandler.ControlHandled != null)
				this.gridView1.SetFocusedValue(((DevExpress.XtraEditors.TextEdit)this.MainHandler.ControlHandled).EditValue);
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
		}
		/// <summary>
		/// Unlike save, this raises the event before updating UnchangedValue and then disposes the
		/// control.
		/// </summary>
		private void exit_Click(object sender, System.EventArgs e)
		{
			UnParseDataTable();
			FinalValue = TestValue;
			this.OnFinalValueSet(EventArgs.Empty);
			UnchangedValue = TestValue;
			this.Dispose();
		}

		/// <summary>
		/// Setting UnchangedValue to the saved text means a later CloseUp sees no change and does
		/// not prompt.
		/// </summary>
		private void save_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			UnParseDataTable();
			FinalValue = TestValue;
			UnchangedValue = TestValue;
			this.OnFinalValueSet(EventArgs.Empty);
		}

		/// <summary>
		/// Empty pieces are skipped. For example, pieces "A", "" and "B" give two rows, "A" and
		/// "B", and an empty fieldText gives no rows.
		/// </summary>
		protected void SetupDataTable(string fieldText)
		{
			stackedEntries = new DataTable();
			
			DataColumn dc = new DataColumn(mainFieldName, typeof(string));
			// Rows added later by the grid or the controller start as "", which UnParseDataTable
			// leaves out.
			dc.DefaultValue = "";
			stackedEntries.Columns.Add(dc);

			string[] Entries = RedString.Split(fieldText, " --");
			foreach(string AuthText in Entries)
			{
				if (AuthText != string.Empty)
					stackedEntries.Rows.Add(new object[] {AuthText});
			}
		}

		protected virtual void SetupStackedEntryEdits()
		{
			this.gridControl1.DataSource = stackedEntries;
			this.gridColumn1.FieldName = mainFieldName;
		}

		private string TestValue = "";
		/// <summary>
		/// Joins the non-empty cells in row order, with " --" only between values. For example,
		/// rows "A", "" and "B" give "A --B". DBNull cells become null through the as cast and are
		/// skipped.
		/// </summary>
		private void UnParseDataTable()
		{
			TestValue = "";
			foreach(DataRow dr in stackedEntries.Rows)
			{
				string value = dr[mainFieldName] as string;
				if (value !=  null && value != string.Empty)
				{
					if (TestValue != string.Empty)
						TestValue += " --";
					TestValue += value;
				}
			}
		}
		#endregion

		private string UnchangedValue = "";

		/// <summary>
		/// Repeat calls return at once while AlreadyClosing is set. The open editor is committed
		/// first so text still being typed is counted. The user is asked only when the joined text
		/// differs from the starting value; answering No leaves FinalValue at the value
		/// StackedEditSet set.
		/// </summary>
		public override void CloseUp()
		{
			if (AlreadyClosing)
				return;
			AlreadyClosing = true;
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			UnParseDataTable();

			if (this.TestValue != UnchangedValue)
				if (DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?"))
				{
					FinalValue = TestValue;
					this.OnFinalValueSet(EventArgs.Empty);
				}
		}

		protected IControlInformation info;

		public void cancel_Click(object sender, System.EventArgs e)
		{
			
		}

		#region StackedEditSet
		protected bool AlreadyClosing = false;
		/// <summary>
		/// UnchangedValue is the rejoined text rather than CurrentValue itself, so pieces that
		/// parsing drops do not count as a change in CloseUp.
		/// </summary>
		public void StackedEditSet(IControlInformation Info, string CurrentValue, string searchValue)
		{
			this.Cancelled = false;
			info = Info;
			this.FinalValue = CurrentValue;
			this.SetupDataTable(CurrentValue);
			UnParseDataTable();
			UnchangedValue = TestValue;
            TestValue = "";
			SearchValue = searchValue;
			SetupStackedEntryEdits();

			this.gridControl1.RefreshDataSource();

			// A new controller is bound to this session's table each time, replacing any earlier
			// one.
			this.simpleTableEditController = new SimpleTableEditController();
			this.simpleTableEditController.MainGridControl = this.gridControl1;
			this.simpleTableEditController.MainView = gridView1;
			this.simpleTableEditController.Table = this.stackedEntries;
			this.simpleTableEditController.MainBindingContext = this.BindingContext;
			this.simpleTableEditController.PromptBeforeDeleting = false;

			if (AllowEdits)
			{
				EnableUpdates();

				// This trailing blank row gets focus for typing; it adds nothing to the joined
				// value unless it is filled in.
				stackedEntries.Rows.Add(new object[] {""});
				gridControl1.RefreshDataSource();

				GiveLastRowFocus();
				// The search text goes to the first matching handler type and is then cleared.
				// ShowPopupNow tells callers to open the lookup. For any other handler,
				// SearchValue is kept and ShowPopupNow is left unchanged.
				if (SearchValue.Length > 0)
				{
					if (MainHandler is RedProgressiveFileLookup)
					{
						ShowPopupNow = true;
						((RedProgressiveFileLookup)MainHandler).SearchValue = SearchValue;
						SearchValue = "";
					}
					else if (MainHandler is RedAuthorityFileHandler)
					{
						ShowPopupNow = true;
						((RedAuthorityFileHandler)MainHandler).SearchValue = SearchValue;
						SearchValue = "";
					}
					else if (MainHandler is RedAuthorityTableHandler)
					{
						ShowPopupNow = true;
						((RedAuthorityTableHandler)MainHandler).SearchValue = SearchValue;
						SearchValue = "";
					}
				}
			}
			else
			{
				DisableUpdates();
				// In read-only mode the new-item row is hidden so no rows can be added through the
				// grid.
				this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
			}
		}
		#endregion

        #region GiveNewRowFocus
        public void GiveNewRowFocus()
        {
            this.gridControl1.Focus();
            this.gridControl1.FocusedView = this.gridView1;
            this.gridView1.FocusedColumn = this.gridView1.GetVisibleColumn(0);
			// Scrolls to the grid's new-item row, the one NewItemRowPosition places at the bottom,
			// before its editor opens.
			this.gridView1.MakeRowVisible(DevExpress.XtraGrid.GridControl.NewItemRowHandle, true);
            this.gridView1.ShowEditor();
        }
        #endregion

		public void GiveLastRowFocus()
		{
			if (stackedEntries == null)
				return;
			this.gridControl1.Focus();
			this.gridControl1.FocusedView = this.gridView1;
			this.gridView1.FocusedColumn = this.gridView1.GetVisibleColumn(0);
			// Rows.Count - 1 is used as the row handle. After StackedEditSet appends its blank
			// row, that handle is the blank row.
			this.gridView1.MakeRowVisible(this.stackedEntries.Rows.Count - 1, true);
			this.gridView1.ShowEditor();
		}

		public void HideOrderButtons()
		{
			this.moveup.Visible = false;
			this.movedown.Visible = false;
		}

		public void ShowOrderButtons()
		{
			this.moveup.Visible = true;
			this.movedown.Visible = true;
		}
		#region Enable / Disable Updates
		#region GridView1_KeyUp
		private void gridView1_KeyUp(object sender, KeyEventArgs e)
		{
			
			// The Delete key removes a row only while the grid is editable and a controller
			// exists.
			if (this.gridView1.Editable && this.simpleTableEditController != null && e.KeyCode == Keys.Delete)
				this.simpleTableEditController.Delete();
			
		}
		#endregion
		#region GridView1_FocusedRowChanged
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			
		}
		#endregion
		#region GridView1_ShownEditor
		/// <summary>
		/// Each editor the grid opens is registered with the options provider, together with the
		/// handler and the field metadata. It then becomes the handler's controlled control and is
		/// seeded with the cell value, and its later edits are copied back into the cell.
		/// Exceptions are published rather than thrown out of the event.
		/// </summary>
		private void gridView1_ShownEditor(object sender, System.EventArgs e)
		{
			try
			{
				RedControlHandler rch = this.MainHandler;
				if (rch != null)
				{
					this.RedControlOptionsProvider.SetFieldHandler(gridView1.ActiveEditor, rch);
					this.RedControlOptionsProvider.SetFieldMetadata(gridView1.ActiveEditor, rch.Info.FieldMetadata);
					this.RedControlOptionsProvider.SetActiveControl(gridView1.ActiveEditor);
					this.MainHandler.ControlHandled = this.gridView1.ActiveEditor;
					this.gridView1.ActiveEditor.EditValue = this.gridView1.GetFocusedValue();

					gridView1.ActiveEditor.EditValueChanged += new EventHandler(ActiveEditor_EditValueChanged);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}
		#endregion
		#region ActiveEditor_EditValueChanged
		private void ActiveEditor_EditValueChanged(object sender, EventArgs e)
		{
			gridView1.SetFocusedValue(((DevExpress.XtraEditors.BaseEdit)sender).EditValue);
		}
		#endregion

		/// <summary>
		/// The column becomes editable, and every edit link plus save is enabled. The browse link
		/// follows the handler unless overrideCanBrowse is set.
		/// </summary>
		public override void EnableUpdates()
		{
			if (MainHandler != null)
			{
				this.MainHandler.ReadOnly = false;
				if (!overrideCanBrowse)
					linkLabel1.Enabled = this.MainHandler.CanBrowseAuthorityTable;
			}
			this.movedown.Enabled = true;
			this.moveup.Enabled = true;
			this.addAuthority.Enabled = true;
			this.deleteAuthority.Enabled = true;
			this.save.Enabled = true;
			this.AllowEdits = true;
			this.gridColumn1.OptionsColumn.ReadOnly = false;
			this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
		}

		/// <summary>
		/// The reverse of EnableUpdates: the handler and column become read-only, every edit link
		/// and save is disabled, and the browse link still follows the handler.
		/// </summary>
		public override void DisableUpdates()
		{
			if (MainHandler != null)
			{
				this.MainHandler.ReadOnly = true;
				linkLabel1.Enabled = this.MainHandler.CanBrowseAuthorityTable;
			}
			this.movedown.Enabled = false;
			this.moveup.Enabled = false;
			this.addAuthority.Enabled = false;
			this.deleteAuthority.Enabled = false;
			this.save.Enabled = false;
			this.AllowEdits = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
		}

		#endregion

		private void gridControl1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void gridView1_GotFocus(object sender, System.EventArgs e)
		{
			
		}

		private SimpleTableEditController simpleTableEditController = null;

		/// <summary>
		/// FinalValue is left unchanged, so listeners of OnFinalValueSet must check Cancelled to
		/// tell a cancel from a save.
		/// </summary>
		private void cancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Cancelled = true;
			OnFinalValueSet(EventArgs.Empty);
		}
	}
}
