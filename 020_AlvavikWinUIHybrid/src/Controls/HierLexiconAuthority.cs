#region Using statements

using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for HierLexiconAuthority.
	/// </summary>
	public class HierLexiconAuthority : DevExpress.XtraEditors.XtraUserControl
	{		 
		private void bindings() 
		{
		}

		public void EnableUpdates()
		{
			this.AllowEdits = true;
		}
			
		public void DisableUpdates()
		{
			this.AllowEdits = false;
		}
      
		/// <summary>
		/// CurrentValue must not be null; it is trimmed and kept as the value to fall back to. This
		/// overload filters the loaded rows by the text condition only.
		/// </summary>
		public void StackedAuthoritySet(IControlInformation Info, string CurrentValue, WhereClauseInfo WhereCommand)
		{            
      this.firstTime = true;
			this.info = Info;
			this.redStandardLookups = new RedStandardLookups(Info.FieldMetadata);
			
			this.FinalValue = CurrentValue;
		  this.whereCommand = WhereCommand;		
			this.whereCommand2 = null;

			setStatus(CurrentValue);    
			authorityarray.Clear();
			TestValue = CurrentValue.ToString().Trim();
			UnchangedValue = TestValue;
			TestValue = "";
			
			setBindingsAndEvents();		
			SetRowFocus(this.FinalValue);
			gridControl1.RefreshDataSource();
		}
		
    /// <summary>
    /// Same as the first overload, but also narrows the query itself with WhereCommand2.
    /// </summary>
    public void StackedAuthoritySet(IControlInformation Info, string CurrentValue, WhereClauseInfo WhereCommand, WhereClauseInfo WhereCommand2)
		{            
      this.firstTime = true;
			this.info = Info;
			this.redStandardLookups = new RedStandardLookups(Info.FieldMetadata);
			
			this.FinalValue = CurrentValue;
		  this.whereCommand = WhereCommand;		
		  this.whereCommand2 = WhereCommand2;

			setStatus(CurrentValue);    
			authorityarray.Clear();
			TestValue = CurrentValue.ToString().Trim();
			UnchangedValue = TestValue;
			TestValue = "";
			
			setBindingsAndEvents();		
			SetRowFocus(this.FinalValue);
			gridControl1.RefreshDataSource();
		}
		
    /// <summary>
    /// Loads without the text row filter.
    /// </summary>
    public void StackedAuthoritySet(IControlInformation Info, string CurrentValue)
		{            
      this.firstTime = true;
			this.info = Info;
			this.redStandardLookups = new RedStandardLookups(Info.FieldMetadata);
			
			this.FinalValue = CurrentValue;
		  this.whereCommand = null;		
			
			setStatus(CurrentValue);    
			authorityarray.Clear();
			TestValue = CurrentValue.ToString().Trim();
			UnchangedValue = TestValue;
			TestValue = "";
			
			setBindingsAndEvents();		
			SetRowFocus(this.FinalValue);
			gridControl1.RefreshDataSource();
		}

		#region Class methods

	  public HierLexiconAuthority()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		  this.authorityarray = new ArrayList();
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.Click += new EventHandler(this.gridView1_Click);
		}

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		  this.gridControl1 = new DevExpress.XtraGrid.GridControl();
		  this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		  this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		  this.labelLoading = new System.Windows.Forms.Label();
		  ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).BeginInit();
		  ((System.ComponentModel.ISupportInitialize) (this.gridView1)).BeginInit();
		  this.SuspendLayout();
		  // 
		  // gridControl1
		  // 
		  this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		  // 
		  // 
		  // 
		  this.gridControl1.EmbeddedNavigator.Name = "";
		  this.gridControl1.Location = new System.Drawing.Point(0, 0);
		  this.gridControl1.MainView = this.gridView1;
		  this.gridControl1.Name = "gridControl1";
		  this.gridControl1.Size = new System.Drawing.Size(480, 112);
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
		  this.gridView1.OptionsView.ShowGroupPanel = false;
		  this.gridView1.ViewCaption = "Partial List of Authority Entries";
		  this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
		  this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
		  // 
		  // gridColumn1
		  // 
		  this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
		  this.gridColumn1.Name = "gridColumn1";
		  this.gridColumn1.OptionsColumn.AllowEdit = false;
		  this.gridColumn1.OptionsColumn.ReadOnly = true;
		  this.gridColumn1.Visible = true;
		  this.gridColumn1.VisibleIndex = 0;
		  // 
		  // labelLoading
		  // 
		  this.labelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
		  this.labelLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		  this.labelLoading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
		  this.labelLoading.Location = new System.Drawing.Point(188, 48);
		  this.labelLoading.Name = "labelLoading";
		  this.labelLoading.Size = new System.Drawing.Size(100, 16);
		  this.labelLoading.TabIndex = 1;
		  this.labelLoading.Text = "Loading...";
		  this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  this.labelLoading.Visible = false;
		  // 
		  // HierLexiconAuthority
		  // 
		  this.Controls.Add(this.labelLoading);
		  this.Controls.Add(this.gridControl1);
		  this.Name = "HierLexiconAuthority";
		  this.Size = new System.Drawing.Size(480, 112);
		  ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).EndInit();
		  ((System.ComponentModel.ISupportInitialize) (this.gridView1)).EndInit();
		  this.ResumeLayout(false);
		}
		#endregion

		// Look Up Table
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private string LookUpKey;      //  This is the key in the look up table
		public string FinalValue;      // This is where we put our answer
		private string TestValue;      // This is the temporary value we are testing
		private string UnchangedValue; // This is the incoming unchanged value, if user changes their mind, we revert back to this
		private ArrayList authorityarray;     // This is the stack of values we've used (so we can toggle back and forth)
		private IControlInformation info;
		private EntitiesInfo toFile;     // File for selecting values
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private string selectedValue;   // This is the selected record value
		private WhereClauseInfo whereCommand = new WhereClauseInfo();    // This allows us to keep approved terms only in certain cases
		private WhereClauseInfo whereCommand2 = new WhereClauseInfo();    // This allows us to keep approved terms only in certain cases
		private RedStandardLookups redStandardLookups;
		private System.ComponentModel.Container components = null;
		public event EventHandler FinalValueSet;
		public bool AllowEdits = true;
		private Filter filter1 = new Filter();
		private Label labelLoading;
		private bool firstTime = true;

		#endregion 

		/// <summary>
		/// Records the selected value as final and then disposes this control, so nothing may use
		/// it afterwards.
		/// </summary>
		private void exit_Click(object sender, EventArgs e)
		{
			TestValue = selectedValue;
			FinalValue = TestValue;
			UnchangedValue = TestValue;
			this.Dispose();
		}

		#region Class Methods

		/// <summary>
		/// Loads the list with the current value as the start key, and if that yields no rows,
		/// loads again with an empty start key so the grid is not left empty while the lexicon has
		/// terms.
		/// </summary>
		private void setBindingsAndEvents()
		{
			StartLoading();
		  connectToFile(FinalValue);
		  if(toFile.EntityForLoading.DefaultView.Table.Rows.Count == 0)
		  {
		  	connectToFile("");
		  }
			FinishLoading();
		}



		/// <summary>
		/// Refresh paints the notice at once, because the load that follows runs on the UI thread
		/// and no paint would happen until it ends.
		/// </summary>
		private void StartLoading()
		{
			labelLoading.Show();
			labelLoading.Text = labelLoading.Text;
			labelLoading.Refresh();
		}





		private void FinishLoading()
		{
			labelLoading.Hide();
			Invalidate();
		}

		private void connectToFile(string startKey)
		{
		  SelectFile(redStandardLookups.TableName, redStandardLookups.PrimaryKey, redStandardLookups.PrimaryKeyCaption, redStandardLookups.SecondaryField, redStandardLookups.SecondaryCaption, startKey);
		}

		/// <summary>
		/// Only the primary key name is kept, in LookUpKey, which the row handlers use to read the
		/// chosen value. The query itself always reads the LEXICON entity, ordered by term.
		/// </summary>
		private void SelectFile(string table, string primeKey, string primeCaption, string secondaryField, string secondaryCaption, string startKey)
		{
		  LookUpKey = primeKey;
		  toFile = EntitiesInfoFactory.CreateEntitiesInfo("LEXICON");
		  toFile.EntityForLoading.Query.AddOrderBy("term", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
		  toFile.EntityForLoading.Query.AddResultColumn("term");
		  toFile.EntityForLoading.Query.AddResultColumn("term_id");
		  toFile.EntityForLoading.Query.AddResultColumn("term2");
		  toFile.EntityForLoading.Query.AddResultColumn("lexicon");
      // Filter by one time choices set by the caller
      Filter filter = new Filter(toFile.MasterEntity.MappingName, info.DataDirectoryInfo);
      // The second condition is applied to the query before Load, so it narrows what is fetched.
      // When it is null or adds no clauses, the filter is not applied and every term is loaded.
      if(whereCommand2 != null)
      {
        filter.AddWhereClause(whereCommand2);
      }
      if (filter.WhereClause.Count > 0)
      {
        filter.ApplyFilter(toFile);
      }
      toFile.EntityForLoading.Query.Load();
			// The first condition is applied after Load as a row filter on the loaded view. Single
			// quotes are doubled so a value such as O'Brien becomes 'O''Brien' and stays one
			// literal; the value is trimmed, and LIKE wildcards in it still apply.
			if (whereCommand != null)
      {
        toFile.EntityForLoading.Filter = whereCommand.FieldName + " like '" + whereCommand.Value.Trim().Replace("'", "''") + "'";
			}
			// Okay, here's the problem, this file cuurently has NO entries in the lexicon (this can happen during some fancy work with
			// lexicon authority tables), so set values, etc., and exit, otherwise AVOID DisplayLookUpEdit may throw a fit
			if (toFile.EntityForLoading.DefaultView.Count == 0)
			{ // We have no entries, set to empty, exit
				setStatus("");
				FinalValue = selectedValue;
				TestValue = FinalValue;
				UnchangedValue = TestValue;
				// Invoke Event Handler
				this.OnFinalValueSet(EventArgs.Empty);
				return;
			}
			gridControl1.DataSource = toFile.EntityForLoading.DefaultView;
			this.gridColumn1.FieldName = "term";
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Caption = "Term";
		}

		private void MainControl_TextChanged(object sender, System.EventArgs e)
		{
		}


		protected virtual void OnFinalValueSet(EventArgs ev)
		{
			if (FinalValueSet != null) FinalValueSet(this, ev);
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Okay, here's the thing, when the VxiStationLkups form comes up, it may find a row which sets the
			// focus row automatcally, BUT we haven't created the row changed event yet, thus it doesn't hit the
			// setStatus function, to make up for this, we set firstime true in the constructor, and change its
			// value to false in SetRowFocus (which will find the appropriate isos sets it, then changes
			// firsttime to false, thus the test on the first line here
			if (!firstTime && toFile.EntityForLoading.DefaultView.Count > 0)
			{
				int RowNum = gridView1.FocusedRowHandle;
				setStatus(gridView1.GetDataRow(RowNum)[LookUpKey].ToString());
				FinalValue = selectedValue;
				TestValue = FinalValue;
				UnchangedValue = TestValue;
			}
		}

		private void setStatus(string SelectedValue)
		{
			// This routine sets the value that we see back on the hierarchy form
			selectedValue = SelectedValue.ToString().Trim() ;
		}


		private void SetRowFocus(string FindKey)
		{
			// Find searches the sort column, so the view must be sorted by term before the current
			// value can be located. Its result is an index into the sorted view and is used as the
			// grid row handle.
			toFile.EntityForLoading.DefaultView.Sort = "term";
			int RowHandle = toFile.EntityForLoading.DefaultView.Find(FindKey); // gets autosort done
			// If the value is not found, the grid keeps whatever row it already had focused.
			if (RowHandle > -1)
			{
				gridView1.FocusedRowHandle = RowHandle;
			}
			// Only after this does a focus change record a value, so the automatic focus made
			// during loading does not overwrite FinalValue.
			firstTime = false;
		}

		/// <summary>
		/// A single click records the term but does not raise FinalValueSet; only a double-click or
		/// Enter tells the host form.
		/// </summary>
		private void gridView1_Click(object sender, System.EventArgs e)
		{
			int RowNum = gridView1.FocusedRowHandle;
			setStatus(gridView1.GetDataRow(RowNum)[LookUpKey].ToString());
			FinalValue = selectedValue;
			TestValue = FinalValue;
			UnchangedValue = TestValue;
		}

		private void gridView1_DoubleClick(object sender, System.EventArgs e)
		{
			int RowNum = gridView1.FocusedRowHandle;
			setStatus(gridView1.GetDataRow(RowNum)[LookUpKey].ToString());
			FinalValue = selectedValue;
			TestValue = FinalValue;
			UnchangedValue = TestValue;
			// Invoke Event Handler 
			this.OnFinalValueSet(EventArgs.Empty);
		}

		private void gridView1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Marks the key as handled so Enter does not also reach the host form.
				e.Handled = true;
				int RowNum = gridView1.FocusedRowHandle;
				setStatus(gridView1.GetDataRow(RowNum)[LookUpKey].ToString());
				FinalValue = selectedValue;
				TestValue = FinalValue;
				UnchangedValue = TestValue;
				// Invoke Event Handler 
				this.OnFinalValueSet(EventArgs.Empty);
			}
		}
		#endregion  

	}

}
