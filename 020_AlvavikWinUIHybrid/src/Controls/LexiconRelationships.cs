/*
 * Shows the relationships of one lexicon term in a read-only DevExpress grid and reports which
 * related term the user picks. The caller sets SelectedID and then calls SetTerm with a lexicon
 * abbreviation. SetTerm loads the relations, copies each one into the private lexiconGrid table,
 * and rebinds the grid. While copying, it picks which side of the relation to show, turns relator
 * codes into labels, and drops lexicons that are not installed. A double-click copies the row's
 * term into SelectedTerm and raises UpdatedTerm. Enter and Leave keep InLexiconRelationships true
 * while focus is inside the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class LexiconRelationships : XtraUserControl
	{
		public DataTable lexiconData = null;
		/// <summary>
		/// Built once by SetUpDataTable in the constructor, then cleared and refilled by each
		/// SetTerm call; the grid binds to its DefaultView.
		/// </summary>
		private DataTable lexiconGrid = null;
		public event System.EventHandler UpdatedTerm;
		/// <summary>
		/// Set by gridclick to the displayed text of the chosen row's term column, not its id.
		/// </summary>
		public string SelectedTerm = null;
		/// <summary>
		/// Must be set before SetTerm; it selects the relations to load and decides which side of
		/// each relation is displayed.
		/// </summary>
		public int SelectedID = 0;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		/// <summary>
		/// True between the control's Enter and Leave events.
		/// </summary>
		public bool InLexiconRelationships = false;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Columns are addressed by index 0 to 3, so each AddField call must come before the lines
		/// that use its index.
		/// </summary>
		public LexiconRelationships ()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			//setup the datatable
			SetUpDataTable();
			
			//Adding columns to the gridView
			gridView1.Columns.AddField("term");
			gridView1.Columns[0].Caption = "Term";
			gridView1.Columns[0].VisibleIndex = 1;
			gridView1.DoubleClick += gridView1_DoubleClick;
			// All four columns share repositoryItemTextEdit1, so the ReadOnly flag and the
			// DoubleClick handler set through any column apply to every column.
			gridView1.Columns[0].ColumnEdit = repositoryItemTextEdit1;
			gridView1.Columns[0].ColumnEdit.DoubleClick += ColumnEdit_Click;
			gridView1.Columns[0].Width = 150;
			gridView1.Columns[0].ColumnEdit.ReadOnly = true;
			
			gridView1.Columns.AddField("relatortype");
			gridView1.Columns[1].Caption = "Relationship";
			gridView1.Columns[1].VisibleIndex = 2;
			gridView1.Columns[1].Width = 40;
			gridView1.Columns[1].ColumnEdit = repositoryItemTextEdit1;
			gridView1.Columns[1].ColumnEdit.ReadOnly = true;
			
			gridView1.Columns.AddField("lexicon");
			gridView1.Columns[2].Caption = "Lexicon(s)";
			gridView1.Columns[2].VisibleIndex = 3;
			gridView1.Columns[2].Width = 40;
			gridView1.Columns[2].ColumnEdit = repositoryItemTextEdit1;
			gridView1.Columns[2].ColumnEdit.ReadOnly = true;
			
			gridView1.Columns.AddField("scope_note");
			gridView1.Columns[3].Caption = "Scope";
			gridView1.Columns[3].VisibleIndex = 4;
			gridView1.Columns[3].ColumnEdit = repositoryItemTextEdit1;
			gridView1.Columns[3].ColumnEdit.ReadOnly = true;
			
			gridControl1.Text = "All relationships for all lexicons";
			return ;
		}
		/// <summary>
		/// The abbreviation is turned into a lexicon name and then into a number, and that number
		/// limits LoadAllRelations to that lexicon.
		/// </summary>
		public void SetTerm (string lexiconAbbr)
		{
			RedNetClass networkClass = new RedNetClass();
			networkClass.LoadNetClass();
			int nLexiconNbr = networkClass.GetLexiconNbr(networkClass.GetLexiconName(lexiconAbbr));
			
			LexiconData ClassLR = new LexiconData();
			ClassLR.LoadAllRelations(SelectedID, nLexiconNbr);
			
			int row = 0;
			int term_id = 0;
			int term1 = 0;
			int relTerm_id = 0;
			//clear the grid
			lexiconGrid.Clear();
			for (row = 0; row < ClassLR.DefaultView.Count; row++)
			{
				DataRow thisRow = lexiconGrid.NewRow();
				DataRowView thisView = ClassLR.DefaultView[row];
				
				// Starts from the alt fields; these are replaced below when SelectedID is term1.
				thisRow["term"] = thisView["altterm"].ToString().Trim();
				term_id = System.Convert.ToInt32(thisView["term_id"]);
				term1 = System.Convert.ToInt32(thisView["term1"]);
				relTerm_id = System.Convert.ToInt32(thisView["term2"]);
				
				thisRow["term_id"] = term_id;
				thisRow["lexicon"] = thisView["altlexicon"].ToString();
				thisRow["relatortype"] = RelatorType(thisView["relation"].ToString());
				thisRow["scope_note"] = thisView["altscope_note"].ToString().Trim();
				// When the selected term is term1, the row shows the term, scope and lexicon
				// fields instead of the alt ones.
				if (term1 == SelectedID)
				{
					thisRow["term"] = thisView["term"].ToString().Trim();
					thisRow["scope_note"] = thisView["scope_note"].ToString().Trim();
					thisRow["lexicon"] = thisView["lexicon"].ToString().Trim();
				}
				else
				{
					// Seen from the other side, a narrower relation reads as broader. A "P" code
					// maps to NT, and here it becomes BT.
					if (Object.Equals(thisRow["relatortype"], "NT"))
					{
						thisRow["relatortype"] = "BT";
					}
				}

				// If removing uninstalled lexicons leaves an empty string, the row is skipped;
				// otherwise the trimmed lexicon list replaces the original.
				string lexicon = thisRow["lexicon"].ToString();
				// Only show lexicons to which the cataloger has access rights
				if (LexiconApproved(ref lexicon))
				{
					thisRow["lexicon"] = lexicon;
					lexiconGrid.Rows.Add(thisRow);
				}
			}
			// Clearing DataSource first forces a rebind, because the same DefaultView object is
			// assigned again.
			gridControl1.DataSource = null;
			gridControl1.DataSource = lexiconGrid.DefaultView;
			gridView1.RefreshData();
			return ;
		}
		/// <summary>
		/// Maps one-letter relator codes to labels. For example, "S" gives ALT and "E" gives UF.
		/// Any unlisted code, and null, falls through to RT, the same as "R".
		/// </summary>
		private string RelatorType (string Relator)
		{
			if (Object.Equals(Relator, "S"))
			{
				return "ALT";
			}
			if (Object.Equals(Relator, "E"))
			{
				return "UF";
			}
			if (Object.Equals(Relator, "R"))
			{
				return "RT";
			}
			if (Object.Equals(Relator, "A"))
			{
				return "UKALT";
			}
			if (Object.Equals(Relator, "U"))
			{
				return "UK";
			}
			if (Object.Equals(Relator, "P"))
			{
				return "NT";
			}
			
			return "RT";
		}
		/// <summary>
		/// These column names must match the names written in SetTerm and bound by the
		/// constructor's AddField calls. The level, parent and relator columns are never filled
		/// here, so they keep their defaults.
		/// </summary>
		private void SetUpDataTable ()
		{
			lexiconGrid = new DataTable("terms");
			addColumn("term", typeof(string), lexiconGrid);
			addColumn("term_id", typeof(int), lexiconGrid);
			addColumn("lexicon", typeof(string), lexiconGrid);
			addColumn("relator", typeof(string), lexiconGrid);
			addColumn("level", typeof(int), lexiconGrid);
			addColumn("parent", typeof(int), lexiconGrid);
			addColumn("scope_note", typeof(string), lexiconGrid);
			addColumn("relatortype", typeof(string), lexiconGrid);
		}
		/// <summary>
		/// Strings default to "" and other types to 0, so cells that NewRow leaves unset are not
		/// DBNull.
		/// </summary>
		private void addColumn (string fieldName, System.Type fieldType, DataTable dataTable)
		{
			DataColumn myCol = new DataColumn(fieldName, fieldType);
			if (fieldType == typeof(string))
			{
				myCol.DefaultValue = "";
			}
			else
			{
				myCol.DefaultValue = 0;
			}
			dataTable.Columns.Add(myCol);
		}
		
		//checks for lexicon installs and access rights
		private bool LexiconApproved(ref string lexicons)
		{

			// Each lexicon whose install flag is clear in InstalledItems is removed from the
			// string. Through ref, the caller sees the reduced string, and the method returns
			// false once nothing is left.
			if( (Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems & SystemOptions.InstalledItemConstants.NOMESLExicon) == 0 ) 
				lexicons = RemoveLexicon(lexicons, "nom");

			if ((Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems & SystemOptions.InstalledItemConstants.AATLexicon) == 0)
				lexicons = RemoveLexicon(lexicons, "aat");

			if ((Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems & SystemOptions.InstalledItemConstants.HCOLexicon) == 0)
				lexicons = RemoveLexicon(lexicons, "hco");

			if ((Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems & SystemOptions.InstalledItemConstants.V_MesLexicon) == 0)
				lexicons = RemoveLexicon(lexicons, "nmx");

			return (lexicons.Length > 0);

		}
		
		/// <summary>
		/// Only the first case-insensitive match is removed, and it may sit inside a longer word.
		/// For example, removing "aat" from "aat - hco" leaves " - hco", and trimming spaces and
		/// dashes from both ends gives "hco".
		/// </summary>
		private string RemoveLexicon(string originalLexicon, string lexiconToRemove)
		{
			string adjustedLexicon = originalLexicon;

			int p = originalLexicon.IndexOf(lexiconToRemove, 0, StringComparison.InvariantCultureIgnoreCase);

			if (!p.Equals(-1))
			{
				adjustedLexicon = originalLexicon.Remove(p, lexiconToRemove.Length);
				adjustedLexicon = adjustedLexicon.TrimStart(new[] { ' ', '-' });
				adjustedLexicon = adjustedLexicon.TrimEnd(new[] { ' ', '-' });
				// Drops any "-- " sequence left inside the string after the removal.
				adjustedLexicon = adjustedLexicon.Replace("-- ", "");
			}

			return adjustedLexicon;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when disposing is true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((ISupportInitialize) gridControl1).BeginInit();
			((ISupportInitialize) gridView1).BeginInit();
			((ISupportInitialize) repositoryItemTextEdit1).BeginInit();
			SuspendLayout();
			// 
			// gridControl1
			// 
			gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl1.EmbeddedNavigator.Name = "";
			gridControl1.Location = new System.Drawing.Point(0, 0);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemTextEdit1});
			gridControl1.Size = new System.Drawing.Size(520, 312);
			gridControl1.TabIndex = 0;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridView1});
			// 
			// gridView1
			// 
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// repositoryItemTextEdit1
			// 
			repositoryItemTextEdit1.AutoHeight = false;
			repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// LexiconRelationships
			// 
			Controls.Add(gridControl1);
			Name = "LexiconRelationships";
			Size = new System.Drawing.Size(520, 312);
			// These handlers keep InLexiconRelationships up to date.
			Enter += LexiconRelationships_Enter;
			Leave += LexiconRelationships_Leave;
			((ISupportInitialize) gridControl1).EndInit();
			((ISupportInitialize) gridView1).EndInit();
			((ISupportInitialize) repositoryItemTextEdit1).EndInit();
			ResumeLayout(false);
		}
		/// <summary>
		/// Only the first selected row handle is used; with no selection, nothing is set and no
		/// event is raised.
		/// </summary>
		private void gridclick ()
		{
			//to get the row id
			int[] selectedRowHandles = gridView1.GetSelectedRows();
			if (selectedRowHandles.Length > 0)
			{
				//set the values and send out an event
				SelectedTerm = System.Convert.ToString(gridView1.GetRowCellValue(selectedRowHandles[0], "term"));
				// Handlers receive null EventArgs and must read SelectedTerm from the control
				// instead.
				OnUpdatedTerm(null);
			}
			return ;
		}
		
		private void gridView1_DoubleClick (object sender, EventArgs e)
		{
			gridclick();
			return ;
		}
		protected virtual void OnUpdatedTerm (System.EventArgs ev)
		{
			// With no subscribers the event is skipped rather than invoked.
			if (UpdatedTerm != null)
			{
				UpdatedTerm(this, ev);
			}
			return ;
		}
		#endregion
		
		/// <summary>
		/// This handler is attached to the shared editor, so a double-click on an in-place cell
		/// editor takes the same path as a double-click on the grid.
		/// </summary>
		private void ColumnEdit_Click (object sender, EventArgs e)
		{
			gridclick();
			return ;
		}
		private void LexiconRelationships_Enter (System.Object sender, System.EventArgs e)
		{
			InLexiconRelationships = true;
			return ;
		}
		private void LexiconRelationships_Leave (object sender, System.EventArgs e)
		{
			InLexiconRelationships = false;
			return ;
		}
		public void SetFocusToFirstControl()
		{
			// Moves focus to the grid, which also raises Enter and sets InLexiconRelationships.
			gridControl1.Select();
		}
	}
}
