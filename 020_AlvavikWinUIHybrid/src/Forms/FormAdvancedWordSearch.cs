using System;
using System.Collections;
using System.Collections.Specialized;
using System.Security.Principal;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Tags;
using Alvavik.BusinessHybrid.WordSearch;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The advanced word search: the words, the lexicon options (related, narrower, broader terms,
	/// words only), how deep and how many records, and where to search — this directory (the hits go
	/// to the tag set "My Last Word Search" of this computer and user, as the quick search does) or
	/// every directory holding the same table (the hits go to a global tag set of that name, whose id
	/// is GlobalTagSetId). FormCancel is true unless a search ran and found records.
	/// Written for the gap: BaseGridModule.DoWordSearch opens it.
	/// </summary>
	public class FormAdvancedWordSearch : FormOkCancel
	{
		public const string LastWordSearchTagName = "My Last Word Search";

		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entities;
		private bool formCancel = true;
		private SearchType wordSearchType = SearchType.Local;
		private StringCollection keywordsSearched = new StringCollection();
		private int globalTagSetId = -1;

		private TextBox textWords;
		private TextBox textExcludedWords;
		private CheckBox checkRelated, checkNarrower, checkBroader, checkWordsOnly;
		private NumericUpDown numericLevels, numericMaxRecords;
		private RadioButton radioLocal, radioGlobal;

		public bool FormCancel { get { return formCancel; } }
		public SearchType WordSearchType { get { return wordSearchType; } }
		public StringCollection KeywordsSearched { get { return keywordsSearched; } }
		public int GlobalTagSetId { get { return globalTagSetId; } }

		public FormAdvancedWordSearch()
		{
			this.Text = "Advanced Word Search";
			this.HeaderCaption = "Advanced Word Search";
			this.OKButtonText = "Search";

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textWords = AddText(body, "Search for", 10);
			textExcludedWords = AddText(body, "Leave out words", 40);
			checkRelated = AddCheck(body, "Related terms", 10, 75);
			checkNarrower = AddCheck(body, "Narrower terms", 160, 75);
			checkBroader = AddCheck(body, "Broader terms", 310, 75);
			checkWordsOnly = AddCheck(body, "Whole words only", 460, 75);
			numericLevels = AddNumber(body, "Levels deep", 10, 105, 1, 9, 1);
			numericMaxRecords = AddNumber(body, "Most records", 250, 105, 1, 1000000, 5000);
			radioLocal = new RadioButton();
			radioLocal.Text = "This directory";
			radioLocal.Left = 10; radioLocal.Top = 140; radioLocal.Width = 150;
			radioLocal.Checked = true;
			radioGlobal = new RadioButton();
			radioGlobal.Text = "All directories";
			radioGlobal.Left = 170; radioGlobal.Top = 140; radioGlobal.Width = 150;
			body.Controls.Add(radioLocal);
			body.Controls.Add(radioGlobal);
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static TextBox AddText(Panel body, string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 110;
			TextBox text = new TextBox();
			text.Left = 125; text.Top = top; text.Width = 470;
			body.Controls.Add(label);
			body.Controls.Add(text);
			return text;
		}

		private static CheckBox AddCheck(Panel body, string caption, int left, int top)
		{
			CheckBox check = new CheckBox();
			check.Text = caption;
			check.Left = left; check.Top = top; check.Width = 145;
			body.Controls.Add(check);
			return check;
		}

		private static NumericUpDown AddNumber(Panel body, string caption, int left, int top, int min, int max, int value)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = left; label.Top = top + 3; label.Width = 100;
			NumericUpDown number = new NumericUpDown();
			number.Minimum = min; number.Maximum = max; number.Value = value;
			number.Left = left + 105; number.Top = top; number.Width = 90;
			body.Controls.Add(label);
			body.Controls.Add(number);
			return number;
		}

		public void LoadForm(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			this.HeaderSubCaption = dataDirectoryInfo == null ? "" : dataDirectoryInfo.Caption;
		}

		private string UserName
		{
			get { return ((GenericIdentity) RedSecurity.CurrentIdentity).Name; }
		}

		private WordSearchOptions Options
		{
			get
			{
				WordSearchOptions options = new WordSearchOptions();
				options.RelatedTerms = checkRelated.Checked;
				options.NarrowerTerms = checkNarrower.Checked;
				options.BroaderTerms = checkBroader.Checked;
				options.WordsOnly = checkWordsOnly.Checked;
				options.LevelsDeep = (int) numericLevels.Value;
				options.MaxRecords = (int) numericMaxRecords.Value;
				return options;
			}
		}

		private ArrayList ExcludedWords
		{
			get
			{
				ArrayList words = new ArrayList();
				foreach (string word in textExcludedWords.Text.Split(new char[] { ' ', ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					words.Add(word);
				}
				return words;
			}
		}

		protected override bool ValidateForm()
		{
			if (textWords.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please enter search words.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			string tableName = entities.MasterEntity.MappingName;
			int found;
			string allWords;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (radioLocal.Checked)
				{
					wordSearchType = SearchType.Local;
					WordSearchClass search = new WordSearchClass(dataDirectoryInfo);
					search.MaxRecords = (int) numericMaxRecords.Value;
					search.FindIt(textWords.Text, tableName, SystemInformation.ComputerName + UserName, LastWordSearchTagName, ExcludedWords, Options);
					found = search.nReturnedRecords;
					allWords = search.AllWords;
				}
				else
				{
					wordSearchType = SearchType.Global;
					found = SearchAllDirectories(tableName, out allWords);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			if (found == 0)
			{
				QuickForms.NormalMessage("There were no records found for your search criteria.");
				return;
			}
			keywordsSearched.Clear();
			foreach (string word in (allWords ?? "").Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
			{
				keywordsSearched.Add(word);
			}
			formCancel = false;
			base.ok();
		}

		/// <summary>
		/// Searches the table in every directory that has it and gathers the hits in the user's
		/// global tag set "My Last Word Search", which replaces the last one.
		/// </summary>
		private int SearchAllDirectories(string tableName, out string allWords)
		{
			ArrayList tables = new ArrayList();
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				try
				{
					if (directoryInfo.ConnectionStrings[tableName] != null)
					{
						tables.Add(new WordSearchTableInfo(directoryInfo, tableName));
					}
				}
				catch (Exception)
				{
					// the directory has no such table
				}
			}

			GlobalTagSets.QuickDelete(UserName, LastWordSearchTagName);
			GlobalTagSets globalTagSet = new GlobalTagSets();
			globalTagSet.CreateNewRecordSet(UserName, RecordSetViewScope.WordSearch, LastWordSearchTagName, textWords.Text);
			globalTagSet.Save();

			SearchMultipleTables search = new SearchMultipleTables(textWords.Text, UserName, LastWordSearchTagName, ExcludedWords, Options);
			search.TableFinished += delegate(object sender, TableFinishedEventArgs e)
			{
				ArrayList records = e.WordSearchFinished.ReturnArray;
				if (records != null && records.Count > 0)
				{
					globalTagSet.AddRecordsToRecordSet(e.DataDirectoryInfo.Name,
						e.DataDirectoryInfo.GetModuleName(tableName).ToString(), records);
				}
			};
			search.Search((WordSearchTableInfo[]) tables.ToArray(typeof(WordSearchTableInfo)));
			globalTagSetId = globalTagSet.Id;
			allWords = search.AllWords;
			return search.ReturnedRecords;
		}
	}
}
