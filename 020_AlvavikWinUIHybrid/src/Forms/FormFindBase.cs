using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// What the find windows share (FormFindGrid derives from it): the word to find, a Find Next
	/// link that calls FindNext, an error provider for the word box, a bar manager with the
	/// right-click menu, and the searches over a grid's rows — in one column or all columns,
	/// forward or backward from a row — that give the handle of the first row whose text holds the
	/// word (case-insensitive), or GridControl.InvalidRowHandle when none does.
	/// Written for the gap: FormFindGrid derives from it and no file held it.
	/// </summary>
	public class FormFindBase : SimpleHeaderForm
	{
		protected GridView gridView;
		protected ErrorProvider errorProvider;
		protected BarManager BarManager;
		protected PopupMenu PopupMenuRightClick;
		private TextBox textSearchWord;

		public FormFindBase()
		{
			this.errorProvider = new ErrorProvider();
			this.BarManager = new BarManager();
			this.PopupMenuRightClick = new PopupMenu();

			Panel panelFind = new Panel();
			panelFind.Dock = DockStyle.Top;
			panelFind.Height = 34;
			Label label = new Label();
			label.Text = "Find what:";
			label.Left = 8; label.Top = 9; label.Width = 75;
			textSearchWord = new TextBox();
			textSearchWord.Left = 85; textSearchWord.Top = 6; textSearchWord.Width = 300;
			LinkLabel linkFindNext = new LinkLabel();
			linkFindNext.Text = "Find Next";
			linkFindNext.Left = 400; linkFindNext.Top = 9; linkFindNext.AutoSize = true;
			linkFindNext.LinkClicked += delegate { FindNext(); };
			LinkLabel linkClose = new LinkLabel();
			linkClose.Text = "Close";
			linkClose.Left = 480; linkClose.Top = 9; linkClose.AutoSize = true;
			linkClose.LinkClicked += delegate { this.Close(); };
			panelFind.Controls.Add(label);
			panelFind.Controls.Add(textSearchWord);
			panelFind.Controls.Add(linkFindNext);
			panelFind.Controls.Add(linkClose);
			this.Controls.Add(panelFind);
			panelFind.BringToFront();
			this.AcceptButton = null;
		}

		public string SearchWord
		{
			get { return textSearchWord.Text; }
			set { textSearchWord.Text = value; }
		}

		/// <summary>Checks that there is a word to find; derived forms then do the finding.</summary>
		protected virtual void FindNext()
		{
			errorProvider.SetError(textSearchWord, SearchWord.Length == 0 ? "Please enter the word to find." : "");
		}

		private static bool Holds(object value, string word)
		{
			return value != null && word.Length > 0
				&& value.ToString().IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private static bool RowHolds(GridView view, int rowHandle, string fieldName, string word)
		{
			if (fieldName != null)
			{
				return Holds(view.GetRowCellValue(rowHandle, fieldName), word);
			}
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
			{
				if (Holds(view.GetRowCellValue(rowHandle, column), word))
				{
					return true;
				}
			}
			return false;
		}

		private static int Search(GridView view, string fieldName, string word, int startRow, int step)
		{
			for (int row = Math.Max(startRow, step < 0 ? -1 : 0); row >= 0 && row < view.DataRowCount; row += step)
			{
				if (RowHolds(view, row, fieldName, word))
				{
					return row;
				}
			}
			return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
		}

		protected int GetRowHandleAllColumns(GridView view, string word, int startRow)
		{
			return Search(view, null, word, startRow, 1);
		}

		protected int GetRowHandleAllColumnsBack(GridView view, string word, int startRow)
		{
			return Search(view, null, word, startRow, -1);
		}

		protected int GetRowHandleByColumnValue(GridView view, string fieldName, string word, int startRow)
		{
			return Search(view, fieldName, word, startRow, 1);
		}

		protected int GetRowHandleByColumnValueBack(GridView view, string fieldName, string word, int startRow)
		{
			return Search(view, fieldName, word, startRow, -1);
		}
	}
}
