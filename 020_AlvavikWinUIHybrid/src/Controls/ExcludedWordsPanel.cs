// Written from its caller (FormExcludedWords): the editable list of words left out of the word
// search indexes. It loads the NOWORD table on its default connection (as
// ExcludedWords.GetSortedArrayList does) into a grid where rows can be added, changed and
// deleted; Save writes the changes back.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ExcludedWordsPanel : DevExpress.XtraEditors.XtraUserControl
	{
		private DataGridView gridWords;
		private ExcludedWords excludedWords;

		public ExcludedWordsPanel()
		{
			gridWords = new DataGridView();
			gridWords.Dock = DockStyle.Fill;
			gridWords.AllowUserToAddRows = true;
			gridWords.AllowUserToDeleteRows = true;
			Controls.Add(gridWords);
			Load += new EventHandler(ExcludedWordsPanel_Load);
		}

		private void ExcludedWordsPanel_Load(object sender, EventArgs e)
		{
			if (Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign()) return;
			excludedWords = new ExcludedWords();
			excludedWords.LoadAll();
			excludedWords.DefaultView.Sort = "noword";
			gridWords.DataSource = excludedWords.DefaultView;
		}

		/// <summary>Writes added, changed and deleted words to the database.</summary>
		public void Save()
		{
			if (excludedWords == null) return;
			gridWords.EndEdit();
			BindingContext[excludedWords.DefaultView].EndCurrentEdit();
			excludedWords.Save();
		}
	}
}
