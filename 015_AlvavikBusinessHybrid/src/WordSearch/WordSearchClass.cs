/*
 * Runs Boolean word searches over a word-usage index and saves the matching record keys as a tag
 * set. FindIt normalizes the query (case, accents, dates, centuries, operator shorthand) and
 * tokenizes it. LoopArray then resolves the innermost parenthesized group again and again, and
 * PerformSearch turns words, quoted phrases, TO ranges and WITHIN pairs into key lists that
 * CombineLists merges. Lookups can be widened through OLE DB thesaurus relations, spelling
 * variants, proper terms and sound-alike suggestions. Per-search state sits in fields that FindIt
 * resets, so an instance runs one search at a time, and clearing continueSearch stops the loops
 * early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Globalization;
using System.Text.RegularExpressions ;
using System.Windows.Forms ;
using NetSpell.SpellChecker ;
using NetSpell.SpellChecker.Dictionary ;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using System.Configuration;

namespace Alvavik.BusinessHybrid.WordSearch
{
	/// <summary>
	/// Holds the mutable state of one search; the public counters, RelatedWords, AllWords and
	/// ReturnArray reflect the most recent FindIt call.
	/// </summary>
	public class WordSearchClass  
	{
		/// <summary>
		/// Backing field for CurrentActivity; assigning the field directly skips the change event.
		/// </summary>
		protected string currentActivity = "";
		/// <summary>
		/// Upper-case ";;"-delimited list of the words typed in the query, built by
		/// ParseCurrentWords. updateRelated skips any word found here, so typed words are not
		/// reported again as related words.
		/// </summary>
		private string CurrentWords="";
		/// <summary>
		/// One-letter word type taken from an "x=" token by PerformSearch. FindThisandRelatedWords
		/// uses it when a word has no prefix of its own, and GetHits or GetPhrase clear it after
		/// one lookup.
		/// </summary>
		private string CurrentWordType = "";

		/// <summary>
		/// Will raise an event if the CurrentActivity property is updated.
		/// </summary>
		public string CurrentActivity
		{
			get { return currentActivity; }
			// The event fires on every assignment, including assigning the same text again.
			set
			{
				currentActivity = value;
				this.OnCurrentActivityChanged(EventArgs.Empty);
			}
		}
		public event EventHandler CurrentActivityChanged;


		// Search Options
		public WordSearchOptions SearchOptions;

		/// <summary>
		/// These pass-throughs read and write SearchOptions, which InitializeClass creates, so they
		/// work only while SearchOptions is non-null. For MaxRecords, -1 makes AddToTagFile use the
		/// system default row count.
		/// </summary>
		public int MaxRecords
		{
			get {return SearchOptions.MaxRecords;}
			set {SearchOptions.MaxRecords = value;}
		}
		public int Levels
		{
			get {return SearchOptions.LevelsDeep;}
			set {SearchOptions.LevelsDeep = value;}
		}
		public bool ProperTermOption
		{
			get {return SearchOptions.ProperTerm;}
			set {SearchOptions.ProperTerm = value;}
		}
		public bool WordsOnly
		{
			get {return SearchOptions.WordsOnly;}
			set {SearchOptions.WordsOnly = value;}
		}
		/// <summary>
		/// Words are separated by ";;"; FindIt strips a leading and a trailing ";;" before
		/// returning.
		/// </summary>
		public string RelatedWords
		{
			get {return cRelatedWords;}
		}
		/// <summary>
		/// After FindIt this holds every searched word, then ";;", then the related words.
		/// </summary>
		public string AllWords
		{
			get {return allWords;}
		}
		/// <summary>
		/// Falls back to ConnectionStringTools.OledbConnectionString while the field is empty.
		/// InitializeClass reads it during construction, so a value set later through the setter is
		/// not given to the existing connection.
		/// </summary>
		public string DbfConnectionString
		{
			get
			{
				if (dbfConnectionString == string.Empty)
				{
					dbfConnectionString = ConnectionStringTools.OledbConnectionString;
				}
				return dbfConnectionString;
			}
			set {dbfConnectionString = value;}
		}

		/// <summary>
		/// Characters that separate tokens in WordsToArray and FindThisWord; this is not a list of
		/// stop words. Space and the newline characters are included. The hyphen variant adds "-",
		/// so hyphenated words are split unless the query contains "--".
		/// </summary>
		public string cStopWord = ";:{}~#$^_|\\/'.,><$ " + System.Environment.NewLine ;
		public string cStopWordHyphen = ";:{}~#$^_|\\/'.,-><$ " + System.Environment.NewLine ;
		/// <summary>
		/// Set by FindIt. The table name selects the WordUsage table and its connection string, and
		/// the master tag names the saved tag set.
		/// </summary>
		public string WSTableName = "";
		public string WSMasterTag = "";
		/// <summary>
		/// Filled by AddToTagFile: the total number of distinct keys found and the number actually
		/// stored after the row cap.
		/// </summary>
		public int nTotalRecords = 0 ;
		public int nReturnedRecords = 0 ;
		public int nThisLevel = 1 ;
		/// <summary>
		/// Incremented each time a proper, parent, variant or thesaurus term is added; reported in
		/// the FindIt summary.
		/// </summary>
		private int nRelatedTerms = 0;
		private string cRelations;
		private string cRelatedWords ;
		private string allWords;
		/// <summary>
		/// Receives thesaurus query rows in the tables "Terms" and "Proper". "Terms" is cleared
		/// before each refill, which is why LoopLexicon copies this set around a nested phrase
		/// search.
		/// </summary>
		private DataSet LexiconDS = new System.Data.DataSet();
		/// <summary>
		/// Replaced by each phrase, range or "*" lookup; it always holds a table named "WordUsage".
		/// </summary>
		DataSet wordSearchDS1 = new System.Data.DataSet();
		/// <summary>
		/// WordsToArray increments this for each ")" token it keeps or adds, and LoopArray takes it
		/// as the number of groups to resolve.
		/// </summary>
		private int RightParen=0;
		private string UserName = "";
		/// <summary>
		/// FindIt sets this to true. Any code holding the instance can set it false, after which
		/// loops break, partial lists are returned and AddToTagFile is skipped.
		/// </summary>
		public bool continueSearch = true;
		/// <summary>
		/// Must stay sorted, because StopWord and StopWordPhrase use BinarySearch.
		/// </summary>
		public ArrayList StopWords = new ArrayList();
		/// <summary>
		/// Sorted, deduplicated record keys of the last FindIt call that reached LoopArray.
		/// </summary>
		public ArrayList ReturnArray;
		/// <summary>
		/// AlternateWordSet entries added by DidYouMean. The list is created once in
		/// InitializeClass and this class never clears it, so suggestions from successive searches
		/// accumulate.
		/// </summary>
		public ArrayList AlternateWords;
		/// <summary>
		/// The caller's list, sorted in place by FindIt so ExcludedWord can binary-search it.
		/// </summary>
		public ArrayList WSExcludeWords;
		private WordDictionary wd = new WordDictionary();  // Netspell spellchecker dictionary
		private  SoundExLibrary soundEx = new SoundExLibrary();
		private System.Data.OleDb.OleDbDataAdapter oleDbLexiconDataAdapter;
		private System.Data.OleDb.OleDbCommand oleDbLexiconSelectCommand;
		private System.Data.OleDb.OleDbConnection dbfConnection;
		/// <summary>
		/// Path to en-US.dic resolved by the constructor; LoopLexicon hands it to SpellingTools to
		/// find variant terms.
		/// </summary>
		private string dictionaryFile;
		/// <summary>
		/// True while GetPhrase is working. It stops updateRelated from recording words and stops
		/// FindThisandRelatedWords from looking up proper terms for phrase words.
		/// </summary>
		private bool InPhrase;
		protected string dbfConnectionString = string.Empty;


		/// <summary>
		/// Supplies connection strings keyed by table name and by "TAGSETS" and "TAGRECORDS".
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo;


		/// <summary>
		/// InitializeClass runs before dataDirectoryInfo is assigned, so it cannot use the
		/// connection-string map. The dictionary folder is found from the application base
		/// directory. Under a WinUIHybridExe\bin path it is the Dictionaries folder beside
		/// WinUIHybridExe, so X\WinUIHybridExe\bin\Debug\ gives X\Dictionaries. Otherwise it is a
		/// Dictionaries folder inside the base directory if one exists, else one in its parent.
		/// </summary>
		public WordSearchClass(DataDirectoryInfo dataDirectory)
		{
			this.InitializeClass();
			this.dataDirectoryInfo = dataDirectory;
			String tempDir = AppDomain.CurrentDomain.BaseDirectory ;
			int nBinLocation;
			// Both sides are upper-cased, so the match ignores case.
			nBinLocation = tempDir.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
			if (nBinLocation > -1) 
			{
				tempDir = tempDir.Substring(0,nBinLocation);
				tempDir += "\\Dictionaries";
			} 
			else
			{
				if (Directory.Exists(tempDir+"\\Dictionaries"))
				{
					tempDir += "\\Dictionaries";
				}
				else
				{
					// Appended without a separator because BaseDirectory normally ends with one.
					tempDir = tempDir + "..\\Dictionaries";
				}
			}
			dictionaryFile = Path.Combine(tempDir, "en-US.dic");
		}

		/// <summary>
		/// Builds one adapter and one select command that every thesaurus query reuses by replacing
		/// CommandText and parameters. The "Table" mapping applies only to the default source table
		/// name. The Fill calls pass "Terms" or "Proper", and those are the names read back later.
		/// </summary>
		protected void InitializeClass()
		{
			SearchOptions = new WordSearchOptions();
			dbfConnection = new System.Data.OleDb.OleDbConnection();
			// Read once here; later changes to DbfConnectionString do not reach this connection.
			dbfConnection.ConnectionString = this.DbfConnectionString;
			this.oleDbLexiconDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbLexiconSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.oleDbLexiconDataAdapter.SelectCommand = this.oleDbLexiconSelectCommand;
			this.oleDbLexiconDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
							new System.Data.Common.DataTableMapping("Table", "net_term", new System.Data.Common.DataColumnMapping[] {
									new System.Data.Common.DataColumnMapping("term", "term"),
									new System.Data.Common.DataColumnMapping("term_id", "term_id"),
									new System.Data.Common.DataColumnMapping("term1", "term1"),
									new System.Data.Common.DataColumnMapping("term2", "term2"),
									new System.Data.Common.DataColumnMapping("relation", "relation"),
									new System.Data.Common.DataColumnMapping("class", "class"),
									new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
									new System.Data.Common.DataColumnMapping("Expr2", "Expr2"),
									new System.Data.Common.DataColumnMapping("cn", "cn")})}); 
									
			this.oleDbLexiconSelectCommand.Connection = dbfConnection;
			LexiconDS.DataSetName = "LexiconDS";
			LexiconDS.Locale = new System.Globalization.CultureInfo("en-US");
			this.AlternateWords = new ArrayList();

			String tempDir = AppDomain.CurrentDomain.BaseDirectory ;
			int nBinLocation;
			nBinLocation = tempDir.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
			if (nBinLocation > -1) 
			{
				tempDir = tempDir.Substring(0,nBinLocation);
				tempDir += "\\Dictionaries";
			} 
			else
			{
				if (Directory.Exists(tempDir+"\\Dictionaries"))
				{
					tempDir += "\\Dictionaries";
				}
				else
				{
					tempDir = tempDir + "..\\Dictionaries";
				}
			}
			// Same folder search as the constructor; this copy loads the NetSpell word list used
			// by InSpellFile.
			this.wd.DictionaryFile = Path.Combine(tempDir, "en-us.dic");
			this.wd.Initialize() ;
		}

		/// <summary>
		/// Replaces SearchOptions with the given object, then behaves like the single-argument
		/// overload.
		/// </summary>
		public string[] GetLexiconWords(string words, WordSearchOptions options)
		{
			this.SearchOptions = options;
			return GetLexiconWords(words);
		}

		/// <summary>
		/// Runs FindIt with WordsOnly on, so FindThisWord and FindThisRange return before reading
		/// the word-usage table and the pass mainly fills RelatedWords. WordsOnly is set back to
		/// false afterwards, whatever it was before. The result is RelatedWords split and sorted.
		/// </summary>
		public string[] GetLexiconWords(string words)
		{
			this.WordsOnly = true;
			string result = this.FindIt(words, "", "", "", new ArrayList(), false);
			this.WordsOnly = false;
			return sortWords(this.RelatedWords);
		}

		/// <summary>
		/// Splits on a single ";", so the ";;" separators leave empty entries, which sort first:
		/// "CAT;;DOG" gives ["", "CAT", "DOG"]. Null gives one empty string. The sorted values are
		/// copied back into the split array, which has the same length.
		/// </summary>
		private string[] sortWords(string Words)
		{

			string[] stringArray;
			if (Words == null)
			{
				stringArray = new string[1]{""};
			}
			else
			{
				stringArray = Words.Split((";").ToCharArray());
			}
			ArrayList SortedArray = new ArrayList();
			foreach (string word in stringArray)
			{
				SortedArray.Add(word);
			}
			SortedArray.Sort();
			for (int i=0;i<SortedArray.Count;i++)
			{
				stringArray[i] = (string)SortedArray[i];
			}
			return stringArray;
		}

		/// <summary>
		/// Stores the options so the properties and the main FindIt read them, then runs a
		/// non-public search.
		/// </summary>
		public string FindIt(string cWords, string tableName, string UserName, string cMasterTag, ArrayList ExcludeWords, WordSearchOptions options)
		{
			//Expose the option but keep the method signature used by other tools
			this.SearchOptions = options;

			return this.FindIt(cWords, tableName, UserName, cMasterTag, ExcludeWords, false);
		}

		/// <summary>
		/// Same as the overload above, with the public flag passed through.
		/// </summary>
		public string FindIt(string cWords, string tableName, string UserName, string cMasterTag, ArrayList ExcludeWords, WordSearchOptions options, bool publicSearch)
		{
			//Expose the option but keep the method signature used by other tools
			this.SearchOptions = options;

			return this.FindIt(cWords, tableName, UserName, cMasterTag, ExcludeWords, publicSearch);
		}

		/// <summary>
		/// Searches as the fixed public user and master tag, and returns ReturnArray instead of the
		/// summary text. An empty query returns before ReturnArray is reassigned, so the previous
		/// value comes back.
		/// </summary>
		public ArrayList FindItPublic(string cWords, string tableName)
		{
			ArrayList excludedWords = new ArrayList();
			string findItResults = this.FindIt(cWords, tableName, "PUBLIC", "****PUBLIC****", excludedWords, true);
			return this.ReturnArray;
		}

		/// <summary>
		/// The main entry point. An empty query returns a prompt without touching state. Otherwise
		/// the method resets the accumulators and sorts the exclude list. It normalizes and
		/// tokenizes the query twice: adjusted tokens for matching, and the untouched text for
		/// thesaurus phrases. It then resolves groups through LoopArray, deduplicates the keys,
		/// saves them as a tag set, and returns a summary with counts and related words.
		/// </summary>
		public string FindIt(string cWords, string tableName, string UserName, string cMasterTag, ArrayList ExcludeWords, bool publicSearch)
		{
			this.continueSearch = true;
			if (cWords.Length==0)
			{
				return ("Please enter search words.");
			}
			string wordList = "";
			this.cRelations = "";
			if (this.SearchOptions.RelatedTerms) {this.cRelations= "REUS";}
			if (this.SearchOptions.AssociatedTerms) {this.cRelations= this.cRelations + "A";}
			if (this.SearchOptions.NarrowerTerms) {this.cRelations= this.cRelations + "P";}
			if (this.SearchOptions.VariantTerms) {this.cRelations= this.cRelations + "Z";}
			this.cRelatedWords = "";
			this.allWords = "";
			WSTableName = tableName;
			WSMasterTag = cMasterTag;
			this.WSExcludeWords = ExcludeWords;
			// Sorts the caller's list in place; ExcludedWord's BinarySearch needs this order.
			this.WSExcludeWords.Sort();
			this.UserName = UserName;
			string connection= this.dataDirectoryInfo.ConnectionStrings[tableName];
			// Reloaded on every search, so stop-word changes take effect without a new instance.
			LoadStopWords();
			
			// When the system option is on, a public search ANDs the query with the type-w word Y:
			// "cat dog" becomes "( w=Y and ( cat dog ) )". UpcaseMost later keeps the lower-case
			// "w" because it comes before "=".
			if(publicSearch && SystemOptions.Instance.PublicSearchUseWebReady)
			{
				cWords = "( w=Y and ( " + cWords + " ) )";
			}

			// The untouched text feeds WordsToArrayForLexicon, whose fragments keep their spacing
			// so that CombineLexicon can rebuild multiword thesaurus terms.
			string cOrigWords = cWords;
			cWords = AdjustWords(cWords);
			// Must run after AdjustWords, so that type prefixes and operators are in the spaced
			// form that ParseCurrentWords strips.
			CurrentWords = ParseCurrentWords(cWords);
			ArrayList FullWordArray = new ArrayList();
			// Also adds to RightParen, the group count that LoopArray uses next.
			FullWordArray = WordsToArray(cWords);
			ArrayList lexiconWordArray = WordsToArrayForLexicon(cOrigWords);
			int FullWordArrayCount = FullWordArray.Count; 
			for (int i=0; i<FullWordArrayCount;i++)
			{
				wordList = wordList + FullWordArray[i] + " ";
			}
			this.ReturnArray = LoopArray(FullWordArray,RightParen,lexiconWordArray);
			int lastHit;
			int correctHit;
			if (continueSearch) 
			{
				// Sorting makes duplicates adjacent, and each key equal to the previous one is
				// then removed: [5,3,5] becomes [3,5,5] and then [3,5].
				this.ReturnArray.Sort();
				lastHit=-1;
				correctHit=-1;
				int i = 0;
				while (i<ReturnArray.Count)
				{
					correctHit=(int)this.ReturnArray[i] ;
					if (correctHit == lastHit) 
					{
						this.ReturnArray.RemoveAt(i);
					} 
					else 
					{
						i++;
					}
					lastHit = correctHit;
					if (!this.continueSearch) 
					{
						break;
					}
				}
			}
			if (continueSearch) 
			{
				// Writes nTotalRecords and nReturnedRecords; on a cancelled search they keep their
				// previous values.
				AddToTagFile(this.ReturnArray);	
			}
			// Trims the ";;" edges that updateRelated and updateAllWords leave: ";;CAT;;DOG;;"
			// becomes "CAT;;DOG".
			if (cRelatedWords.EndsWith(";;")) 
			{
				cRelatedWords = cRelatedWords.Substring(0,cRelatedWords.Length-2);
			}
			if (cRelatedWords.StartsWith(";;")) 
			{
				cRelatedWords = cRelatedWords.Substring(2);
			}
			if (allWords.EndsWith(";;")) 
			{
				allWords = allWords.Substring(0,allWords.Length-2);
			}
			if (allWords.StartsWith(";;")) 
			{
				allWords = allWords.Substring(2);
			}
			// AllWords reports the searched words and the related words together, separated by
			// ";;".
			allWords = allWords + ";;" + cRelatedWords; 

			CurrentActivity = "" ;
			return ("Total Records Found=" + nTotalRecords.ToString().Trim() + " Records Returned=" + nReturnedRecords.ToString().Trim() + " Related Terms=" + nRelatedTerms.ToString() + " Related Words=" + cRelatedWords);
		}

		/// <summary>
		/// Reads NAME=value pairs separated by ";", matching the name without regard to case, and
		/// returns the value upper-cased: ("mode", "A=1;MODE=fast;B=2") gives "FAST". A missing
		/// name or an empty option string gives an empty string, and a value at the end runs to the
		/// end of the string.
		/// </summary>
		public string GetOption(string cOption, string cOptions)
		{
			if (cOptions.Length > 0)
			{
				int nOptionLoc = cOptions.ToUpper().IndexOf(cOption.ToUpper() + "=");
				int nOptionLoc2 = cOptions.ToUpper().IndexOf(";",nOptionLoc + cOption.Length+1);
				string cOptionValue = "";
				if (nOptionLoc > -1)
				{
					nOptionLoc = nOptionLoc + cOption.Length + 1;
					if (nOptionLoc2 < 0)
					{
						nOptionLoc2 = cOptions.Length;
					}
					cOptionValue = cOptions.Substring(nOptionLoc,nOptionLoc2-nOptionLoc);
				}
				return cOptionValue.ToUpper();
			}
			else 
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Resolves one parenthesized group per pass, nGroups passes in all. Each pass finds the
		/// first ")" token and walks back to the nearest "(" or an earlier ")". It gathers the
		/// tokens between them, minus stop words outside quotes, and hands them to GetSet. The
		/// result list replaces the "(", and the group tokens plus the ")" are removed. So "( ( CAT
		/// OR DOG ) AND FISH )" becomes "( L1 AND FISH )" and then [L2].
		/// </summary>
		public ArrayList LoopArray(ArrayList FullWordArray, int nGroups, ArrayList lexiconArray)
		{
			ArrayList GroupSearch = new ArrayList();
			ArrayList GroupSearchLexicon = new ArrayList();
			int nThisGroup = 1;
			int i=0;
			int LeftParen = 0;
			int TrueLeft = 0;
			int LeftParenLexicon = 0;
			int TrueLeftLexicon = 0;
			int nLexiconGroups = 0;
			while (nThisGroup <= nGroups)
			{
				GroupSearch.Clear();
				GroupSearchLexicon.Clear();
				// Quote tokens toggle this, so stop words inside a quoted phrase are kept for
				// phrase matching.
				bool inQuote = false;
				// First the lexicon portion so i only comes back where it should be at the end
				if (nLexiconGroups < lexiconArray.Count)
				{
					// The thesaurus token array is never shortened. Its cursor only moves past
					// each ")" in turn, so each pass takes the next group to the right.
					while (nLexiconGroups < lexiconArray.Count && lexiconArray[nLexiconGroups].ToString().Trim()!=")")
					{
						nLexiconGroups++;
					}
					TrueLeftLexicon = nLexiconGroups-1;
					nLexiconGroups--;
					while (nLexiconGroups > -1  && lexiconArray[nLexiconGroups].ToString().Trim() !="(" && lexiconArray[nLexiconGroups].ToString().Trim() !=")")
					{
						nLexiconGroups--;
					}
				
					LeftParenLexicon = nLexiconGroups + 1;
					nLexiconGroups = LeftParenLexicon;
					inQuote = false;
					for (; nLexiconGroups <= TrueLeftLexicon; nLexiconGroups++)
					{
						try
						{
							if ((string) lexiconArray[nLexiconGroups] == "\"")
							{
								inQuote = !inQuote;
							}
							if (inQuote || ! StopWord((string)lexiconArray[nLexiconGroups]))
							{
								GroupSearchLexicon.Add(lexiconArray[nLexiconGroups]);
							}
						}
						catch
						{
							GroupSearchLexicon.Add(lexiconArray[nLexiconGroups]);
						}
					}
				}
				while (i <= FullWordArray.Count && FullWordArray[i].ToString().Trim()!=")")
				{
					i++;
				}
				TrueLeft = i-1;
				i--;
				while (i > -1  && FullWordArray[i].ToString().Trim() !="(" && FullWordArray[i].ToString().Trim() !=")")
				{
					i--;
				}
				LeftParen = i+1;
				i = LeftParen;
				inQuote = false;
				for (; i <= TrueLeft; i++)
				{
					// The string casts throw for result lists left by earlier passes, and the
					// catch adds those lists unchanged. This is how resolved groups reach the next
					// pass.
					try
					{
						if ((string) FullWordArray[i] == "\"")
						{
							inQuote = !inQuote;
						}
						if (inQuote || ! StopWord((string)FullWordArray[i]))
						{
							GroupSearch.Add(FullWordArray[i]);
						}
					}
					catch
					{
						GroupSearch.Add(FullWordArray[i]);
					}
				}
				// Index of the "(" token, which receives the group's key list.
				i = LeftParen-1;
				FullWordArray[i]= GetSet(GroupSearch, GroupSearchLexicon);
				// Now squeeze the result into the array where it was, adjusting for the ( )'s
				nLexiconGroups++;
				// Removes TrueLeft - LeftParen + 2 tokens at LeftParen: the group's tokens and its
				// closing ")".
				for(;i<=TrueLeft;i++)
				{
					FullWordArray.RemoveAt(LeftParen);
				}
				i = LeftParen;
				nThisGroup ++;
				if (! continueSearch) 
				{
					break;
				}
			}
			//return array should always have one element in it.
			return (ArrayList) FullWordArray[0];
		}

		/// <summary>
		/// Thin wrapper over PerformSearch.
		/// </summary>
		public ArrayList GetSet(ArrayList GroupSearch, ArrayList lexiconSearch)
		{
			ArrayList results = new ArrayList();
			results = PerformSearch(GroupSearch, lexiconSearch);
			return results;
		}

		/// <summary>
		/// Turns a group's tokens into one key list in two passes. Pass one replaces each operand
		/// in place: a quoted run becomes a GetPhrase list, "A TO B" a GetHitsRange list, "A
		/// WITHINn B" a GetHitsAdj list, and any other word a GetHits list. A two-character "x="
		/// token sets CurrentWordType, and AND, OR, NOT and ADJ stay. Pass two drops leftover
		/// strings other than operators, starts from the first list and folds the rest through
		/// CombineLists. A cancelled search returns an empty list.
		/// </summary>
		public ArrayList PerformSearch(ArrayList GroupSearch, ArrayList lexiconSearch)
		{
			ArrayList results = new ArrayList();

			ArrayList lexiconResult2 = new ArrayList();
			ArrayList lexiconPhrase = new ArrayList();

			int GroupSearchCount = GroupSearch.Count;
			int FirstWordHit = 0;
			string sType = "";
			int nWordCount = 1;
			int firstQuote=0;
			int lastQuote=0;
			string myType="";
			while (FirstWordHit < GroupSearchCount)
			{
				if (GroupSearch[FirstWordHit] is string)
				{
					// lexiconSearch is indexed by the same positions as GroupSearch, so the phrase
					// words and their thesaurus fragments are taken side by side.
					if (GroupSearch[FirstWordHit].ToString()=="\"")
					{
						firstQuote=FirstWordHit;
						FirstWordHit++;
						lexiconPhrase.Clear();
						lexiconResult2.Clear();

						if (FirstWordHit < GroupSearchCount)
						{
							while (FirstWordHit < GroupSearchCount)
							{
								if (GroupSearch[FirstWordHit] is string)
								{
									if (object.Equals ((string)GroupSearch[FirstWordHit],"\""))
									{
										myType=GroupSearch[FirstWordHit].GetType().ToString();
										if (myType.ToUpper().IndexOf("STRING") > -1 && object.Equals ((string)GroupSearch[FirstWordHit],"\""))
										{
											break;
										}
									}
								}
								lexiconPhrase.Add(GroupSearch[FirstWordHit]);
								if (FirstWordHit < lexiconSearch.Count)
								{
									lexiconResult2.Add(lexiconSearch[FirstWordHit]);
								}
								FirstWordHit++;
								if (! continueSearch)
								{
									break;
								}
							}
							lastQuote=FirstWordHit;

							// The phrase's key list replaces the opening quote. The loop below
							// removes the phrase tokens and the closing quote from both arrays, so
							// their positions stay aligned.
							GroupSearch[firstQuote] = GetPhrase(CurrentWordType, lexiconPhrase,lexiconResult2);
							CurrentWordType = "";
							FirstWordHit = firstQuote+1 ;
							while (FirstWordHit <= lastQuote)
							{
								if (GroupSearch.Count > (firstQuote+1))
									GroupSearch.RemoveAt(firstQuote+1);
								if (lexiconSearch.Count > (firstQuote+1))
									lexiconSearch.RemoveAt(firstQuote+1);
								FirstWordHit++;
								if (! continueSearch) {break;}

							}
							// Together with the increment at the bottom of the loop, this makes
							// scanning resume just after the phrase list.
							FirstWordHit = firstQuote;
							GroupSearchCount = GroupSearch.Count;
						}
					}
					else if (RangeSearch(FirstWordHit, GroupSearch))
					{
						// The range starts at this token and ends two tokens on, for example
						// "[1890" TO "[1910" from a circa date; the "TO" and end tokens are then
						// removed.
						GroupSearch[FirstWordHit] = GetHitsRange(CurrentWordType, GroupSearch[FirstWordHit].ToString(), GroupSearch[FirstWordHit+2].ToString());
						GroupSearch.RemoveAt(FirstWordHit+2);
						GroupSearch.RemoveAt(FirstWordHit+1);
						FirstWordHit++;
						GroupSearchCount = GroupSearchCount - 2;
					}
					else if (WithInSearch(FirstWordHit, GroupSearch))
					{
						// AdjustWords glued the distance to the keyword, so "CAT WITHIN 5 DOG"
						// arrives as CAT, WITHIN5, DOG.
						GroupSearch[FirstWordHit] = GetHitsAdj(GroupSearch[FirstWordHit].ToString(), GroupSearch[FirstWordHit+2].ToString(), GroupSearch[FirstWordHit+1].ToString());
						GroupSearch.RemoveAt(FirstWordHit+2);
						GroupSearch.RemoveAt(FirstWordHit+1);
						FirstWordHit++;
						GroupSearchCount = GroupSearchCount - 2;
					}
					else if (GroupSearch[FirstWordHit].ToString()=="AND" || GroupSearch[FirstWordHit].ToString()=="OR" || GroupSearch[FirstWordHit].ToString()=="NOT" || GroupSearch[FirstWordHit].ToString()=="ADJ")
					{
					}

					else
					{

						myType=GroupSearch[FirstWordHit].GetType().ToString();
						if (myType.ToUpper().IndexOf("STRING") > -1)
						{
							// AdjustWords turned "t=CAT" into "t=" and "CAT", so a two-character
							// token ending in "=" is a type prefix for the words that follow.
							if (GroupSearch[FirstWordHit].ToString().Length==2 && object.Equals(GroupSearch[FirstWordHit].ToString().Substring(1,1),"="))
							{
								CurrentWordType = GroupSearch[FirstWordHit].ToString().Substring(0,1);
							}
							else
							{
								GroupSearch[FirstWordHit] = GetHits((string)GroupSearch[FirstWordHit]);
							}
						}
						nWordCount ++;
					}
				}
				FirstWordHit++;
				if (! continueSearch) 
				{
					break;
				}
			}

			if (! continueSearch) 
			{
				return results;
			}

			// Strings still present here are type tokens or words that produced no list; only
			// operators are kept as strings.
			FirstWordHit = 0;
			if (GroupSearch.Count > 0)
			{
				while (FirstWordHit < GroupSearch.Count)
				{
					myType=GroupSearch[FirstWordHit].GetType().ToString();
					if (myType.ToUpper().IndexOf("STRING") > -1)
					{
						if (GroupSearch[FirstWordHit].ToString()=="AND" || GroupSearch[FirstWordHit].ToString()=="OR" || GroupSearch[FirstWordHit].ToString()=="NOT" || GroupSearch[FirstWordHit].ToString()=="ADJ")
						{
							FirstWordHit++;
						}
						else
						{
							GroupSearch.RemoveAt(FirstWordHit);
						}
					}
					else
					{
						FirstWordHit++;
					}
					if (! continueSearch) 
					{
						break;
					}
				}
				FirstWordHit = 0;
				try
				{
					// An empty GroupSearch makes this index throw, which is handled as having no
					// type.
					myType = GroupSearch[FirstWordHit].GetType().ToString();
				}
					catch
				{
					myType = "";
				}
				// Type names are compared as text; a resolved operand is a
				// System.Collections.ArrayList, whose name contains "ARRAY".
				while (myType.ToUpper().IndexOf("ARRAY") == -1 && FirstWordHit < GroupSearch.Count)
				{
					FirstWordHit ++;
					if (FirstWordHit >= GroupSearch.Count) 
					{
						break;
					}
					myType=GroupSearch[FirstWordHit].GetType().ToString();
					if (! continueSearch) 
					{
						break;
					}
				}

				if (myType.ToUpper().IndexOf("ARRAY") > -1)
				{
					results.Add(GroupSearch[FirstWordHit]);
				}
				else 
				{
					// With no list in the group, folding starts from an empty list.
					results.Add(new ArrayList());
				}
				FirstWordHit ++;
				while (FirstWordHit < GroupSearch.Count)
				{
					// An operator must be followed by a list, which this cast takes, and the pair
					// is consumed together.
					if (GroupSearch[FirstWordHit].ToString()=="AND" || GroupSearch[FirstWordHit].ToString()=="OR" || GroupSearch[FirstWordHit].ToString()=="NOT" || GroupSearch[FirstWordHit].ToString()=="ADJ")
					{
						sType = (string)GroupSearch[FirstWordHit];
						results[0] = CombineLists((ArrayList)results[0] , (ArrayList)GroupSearch[FirstWordHit+1],sType);
						FirstWordHit = FirstWordHit + 2;
					}
					else
					{
						/*
						 * Since we are not checking to see if "AND" has been specified 
						 * between two search groups, we are assuming AND should be used
						 * to combine them.  This allows us to have a "not" anywhere in 
						 * the search string. (Simply start it off with a dummy group with
						 * a star proceeding it.)
						 */
						myType=GroupSearch[FirstWordHit].GetType().ToString();
						if (myType.ToUpper().IndexOf("ARRAY") > -1)
						{
							sType = "AND";
							results[0] = CombineLists((ArrayList)results[0] , (ArrayList)GroupSearch[FirstWordHit],sType);
						}

						FirstWordHit++;
					}
					if (! continueSearch) 
					{
						break;
					}
				}

				return (ArrayList)results[0];
			}
			return results;
		}

		/// <summary>
		/// True when the next token is "TO" and a third token exists: at index 0 of
		/// ["1900","TO","[1950"] it returns true. A non-string next token makes the cast throw,
		/// which gives false.
		/// </summary>
		private bool RangeSearch(int nWord, ArrayList GroupSearch)
		{
			if (nWord + 2 <= GroupSearch.Count)
			{
				try
				{
					if ((string)GroupSearch[nWord+1] == "TO" && nWord + 2 < GroupSearch.Count) 
					{
						return true;
					}
				}
				catch (System.Exception ex)
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// True when the next token contains "WITHIN" and a third token exists. When nWord is the
		/// last index, reading nWord+1 throws and the catch returns false.
		/// </summary>
		private bool WithInSearch(int nWord, ArrayList GroupSearch)
		{
			if (nWord + 1 <= GroupSearch.Count)
			{
				try
				{
					string myWord = (string)GroupSearch[nWord+1];
					if (myWord.IndexOf("WITHIN") > -1 && nWord + 2 < GroupSearch.Count) 
					{
						return true;
					}
				}
					catch( System.Exception ex)
				{ return false;}
			}
			return false;
		}

		/// <summary>
		/// Starting at row i of the WordUsage view, returns the first row whose TERM equals the
		/// first phrase word, or the row count when none is left. The loop condition reads row i
		/// before comparing i with Count, so the break inside the loop is what keeps it in range. i
		/// must be a valid row on entry.
		/// </summary>
		public int FindFirstWord(int i, ArrayList PhraseWords, System.Data.DataSet wordSearchDS1)
		{
            int compareReckeyGarbage;
			try
			{
				compareReckeyGarbage = (int) wordSearchDS1.Tables["WordUsage"].DefaultView[i]["reckey"];
			}
			catch
			{
				compareReckeyGarbage = Convert.ToInt32(wordSearchDS1.Tables["WordUsage"].DefaultView[i]["reckey"]);
			}
			while (PhraseWords[0].ToString().Trim() != wordSearchDS1.Tables["WordUsage"].DefaultView[i]["TERM"].ToString().Trim() && i < wordSearchDS1.Tables["WordUsage"].DefaultView.Count) 
			{
				i++;
				if (i >= wordSearchDS1.Tables["WordUsage"].DefaultView.Count)
				{
					break;
				}
			}
			return i;
		}

		/// <summary>
		/// Joins with single spaces: [NEW, YORK] gives "NEW YORK".
		/// </summary>
		public string CombinePhrase(ArrayList PhraseWords)
		{
			String phrase = "";
			for (int i=0;i<PhraseWords.Count;i++)
			{
				phrase = phrase + PhraseWords[i]+" ";
			}
			phrase = phrase.Trim();
			return phrase;
		}

		/// <summary>
		/// Joins without separators because WordsToArrayForLexicon leaves each fragment its
		/// trailing space: ["New ", "York"] gives "New York".
		/// </summary>
		private string CombineLexicon(ArrayList lexiconWords)
		{
			String lexiconPhrase = "";
			for (int i = 0;i < lexiconWords.Count;i++)
			{
				lexiconPhrase = lexiconPhrase + lexiconWords[i];
			}
			lexiconPhrase = lexiconPhrase.Trim();
			return lexiconPhrase;
		}

		/// <summary>
		/// Returns the record keys where the words appear consecutively, plus the keys of thesaurus
		/// terms related to the whole phrase. The joined phrase is looked up with CheckForPhrases
		/// off, so FindThisWord does not call back into GetPhrase. Any exception ends the work, and
		/// the keys gathered so far are returned.
		/// </summary>
		public ArrayList GetPhrase(string cWordType, ArrayList PhraseWords, ArrayList lexiconWords)
		{
			this.InPhrase = true;
			ArrayList results = new ArrayList();
			ArrayList relatedPhraseResults = new ArrayList();
			for (int i=0;i<PhraseWords.Count;i++)
			{
				// Quote characters are stripped before the words are joined or matched.
				PhraseWords[i] = PhraseWords[i].ToString().Replace("\"","");
			}
			try
			{
				int n=0;
				relatedPhraseResults = this.FindThisandRelatedWords(CombinePhrase(PhraseWords),false, CombineLexicon(lexiconWords));
				while (n<relatedPhraseResults.Count)
				{
					results.Add(relatedPhraseResults[n]);
					n++;
				}
				// Words-only mode needs only the related words, not word positions.
				if (this.WordsOnly) 
				{
					return results;
				}
				int ss = 0;
				ArrayList x = new ArrayList();
				// Stop words are gathered first and removed afterwards, because removing them
				// inside the foreach would break the enumeration.
				foreach (string word in PhraseWords)
				{
					if (this.StopWordPhrase(word))
					{
						x.Add(word);
					}
				}
				foreach (string word in x)
				{
					PhraseWords.Remove(word);
				}

				// Load by phrase and word type.  These are case sensitive
				// and most be capitalized.
				WordUsage wordUsage = new WordUsage(this.WSTableName);
				wordUsage.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
				wordUsage.Query.AddResultColumn("term");
				wordUsage.Query.AddResultColumn("term_id");
				wordUsage.Query.AddResultColumn("reckey");
				wordUsage.Query.AddResultColumn("word_typ");
				wordUsage.Query.AddResultColumn("word_nbr");

				// The scan below treats consecutive rows of one reckey as one record in word
				// order, so it depends on the row order this load returns.
				wordUsage.LoadByWordsAndWordType(PhraseWords, cWordType);
				wordSearchDS1 = new DataSet();
				wordSearchDS1.Merge(wordUsage.DefaultView.Table);
				int cntRows = this.wordSearchDS1.Tables["WordUsage"].DefaultView.Count;
				ss = 0;
				int ctrReck = -1;			// set to -1 to be ledt of minimum reckey
				int lastWordNumber = 1;
				int lastWordHit = -1;
				bool lastWordFlag = true;
				int found = 0;
				string lastWordType = "";
				// For each row holding the first phrase word, the scan records word_nbr, reckey
				// and word_typ. The following rows must have the same reckey and type, the next
				// phrase word, and a word_nbr equal to the start plus the words matched so far.
				// For NEW YORK with rows (NEW,3) and (YORK,4) in record 7, YORK matches at 3+1 and
				// record 7 is added. A mismatch restarts at the next first-word row.
				while (ss < cntRows)
				{
					lastWordFlag = false;
					ss = this.FindFirstWord(ss,PhraseWords, wordSearchDS1);
					if (ss >= cntRows) 
					{
						break;
					}
					lastWordNumber = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_nbr"];
					lastWordHit = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"];
					lastWordType = this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_typ"].ToString();

					while (ss < cntRows && lastWordHit == (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"])
					{
						found = 0;
						// Leaving this loop with found equal to the word count means the phrase
						// matched; a one-word phrase matches on any row with that word.
						while (found < PhraseWords.Count && ss < cntRows)
						{
							found++;
							ss++;
							if (ss >= cntRows || 
								(lastWordHit != (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"]) || 
								(found >= PhraseWords.Count) || 
								! object.Equals(lastWordType,this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_typ"].ToString()))
							{
								break;
							}
							if (PhraseWords[found].ToString().Trim() != this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["TERM"].ToString().Trim())
							{
								ss = this.FindFirstWord(ss,PhraseWords, wordSearchDS1);
								if (ss >= cntRows) 
								{
									break;
								}
								lastWordNumber = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_nbr"];
								lastWordHit = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"];
								lastWordType = this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_typ"].ToString();
								found = 0;
							}
							else if ((lastWordNumber + found) != (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_nbr"])
							{
								ss = this.FindFirstWord(ss,PhraseWords, wordSearchDS1);
								if (ss >= cntRows) 
								{
									break;
								}
								lastWordNumber = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_nbr"];
								lastWordHit = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"];
								lastWordType = this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_typ"].ToString();
								found = 0;
							}
							if (ss >= cntRows) 
							{
								break;
							}
							if (! continueSearch) 
							{
								break;
							}
						}
						// After a match, the rest of that record's rows are skipped so the record
						// is added only once here.
						if (found >= PhraseWords.Count)
						{
							lastWordFlag = true;	
							while (ss < cntRows && lastWordHit == (int)this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"])
							{
								ss ++;
							}
							if (ss >= cntRows) 
							{
								break;
							}
						}
						else
						{
							ss = this.FindFirstWord(ss,PhraseWords, wordSearchDS1);
							if (ss >= cntRows) 
							{
								break;
							}
							lastWordNumber = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_nbr"];
							lastWordHit = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"];
							lastWordType = this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["word_typ"].ToString();
							found = 0;
						}
						if (! continueSearch) {break;}
					}
					if (ss < cntRows && lastWordHit == (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"])
					{
						while (ss < cntRows && lastWordHit == (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[ss]["RECKEY"])
						{
							ss ++;
							if (ss >= cntRows) 
							{
								break;
							}
							if (! continueSearch) {break;}
						}
					}
					if (lastWordFlag)
					{
						results.Add(lastWordHit);
					}
				}
				if (! continueSearch) 
				{
					return results;
				}
				ss=0;

				ss=0;

				int rr = results.Count;
				ctrReck = -1;
				// Related-term and phrase keys may repeat, so the list is sorted and adjacent
				// duplicates are removed.
				results.Sort();
				while (ss < rr)
				{
					if (ctrReck == (int)results[ss])
					{
						results.RemoveAt(ss);
						rr--;
					}
					else
					{
						ctrReck = (int)results[ss];
						ss++;
					}
				}
			}
			catch
			{}
			InPhrase = false;
			return results;
		}


		/// <summary>
		/// The word serves as its own thesaurus form. CurrentWordType is cleared, so a type prefix
		/// applies to one word only.
		/// </summary>
		public ArrayList GetHits(string cWord)
		{
			ArrayList results = new ArrayList();
			results = this.FindThisandRelatedWords(cWord, true, cWord);
			this.CurrentWordType = "";
			return results;
		}

		/// <summary>
		/// Thin wrapper that passes the current word type through.
		/// </summary>
		public ArrayList GetHitsRange(string WordType, string cStartRange, string cEndRange)
		{
			ArrayList results = new ArrayList();
			results = this.FindThisRange(WordType, cStartRange, cEndRange);
			return results;
		}

		/// <summary>
		/// Both words are recorded in AllWords. The distance is the text after the six letters of
		/// WITHIN, so "WITHIN5" gives 5; a non-number makes Convert.ToInt32 throw.
		/// </summary>
		public ArrayList GetHitsAdj(string cWord1, string cWord2, string cRange)
		{
			this.updateAllWords(cWord1);
			this.updateAllWords(cWord2);
			int cRng = Convert.ToInt32(cRange.Substring(6));
			ArrayList results = new ArrayList();
			results = this.FindThisAdj(cWord1, cWord2, cRng);
			return results;

		}

		/// <summary>
		/// Returns the reckeys where the two words occur in the same record, with the same word
		/// type, at most nRange word positions apart. An "x=" prefix on the first word sets the
		/// type for both lookups. Both row lists are walked together. With different reckeys, the
		/// side with the lower reckey advances. With equal reckeys, the lower word type advances.
		/// With equal types, a distance within range adds the reckey; otherwise the side with the
		/// smaller word_nbr advances.
		/// </summary>
		public ArrayList FindThisAdj(string cWord1, string cWord2, int nRange)
		{
            string cType;
			ArrayList results = new ArrayList();

			int nreckey3 = 0;
			int nreckey4 = 0;
			int nword_nbr3 = 0;
			int nword_nbr4 = 0;
			string cWord_Type3 = "";
			string cWord_Type4 = "";
			cType = string.Empty;

			int typeY = cWord1.IndexOf("=");
			if (typeY > -1)
			{
				cType = cWord1.Substring(0,typeY);
				cWord1 = cWord1.Substring(typeY+1);
			}

			// Use a dataview for better sorting and comparisons.
			WordUsage wordUsage1 = new WordUsage(this.WSTableName);
			wordUsage1.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
			wordUsage1.LoadByTermAndType(cWord1, cType);
			DataView dataview1 = new DataView(wordUsage1.DefaultView.Table,"","reckey",DataViewRowState.CurrentRows);

			WordUsage wordUsage2 = new WordUsage(this.WSTableName);
			wordUsage2.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
			wordUsage2.LoadByTermAndType(cWord2, cType);
			DataView dataview2 = new DataView(wordUsage2.DefaultView.Table,"","reckey",DataViewRowState.CurrentRows);

			int i = 0;
			int j = 0;
			int cntRows1=dataview1.Count;
			int cntRows2=dataview2.Count;
			int Right = 0;

			dataview1.Sort="reckey, word_typ, word_nbr";
			dataview2.Sort="reckey, word_typ, word_nbr";
			while (i < cntRows1  && j < cntRows2)
			{
				cWord_Type3 = (string)dataview1.Table.DefaultView[i]["word_typ"];
				nreckey3 = (int)dataview1.Table.DefaultView[i]["reckey"];
				nword_nbr3 = (int)dataview1.Table.DefaultView[i]["word_nbr"];

				cWord_Type4 = (string)dataview2.Table.DefaultView[j]["word_typ"];
				nreckey4 = (int)dataview2.Table.DefaultView[j]["reckey"];
				nword_nbr4 = (int)dataview2.Table.DefaultView[j]["word_nbr"];

				if (nreckey3 == nreckey4) 
				{
					int nPosition = string.Compare(cWord_Type3,cWord_Type4) ;
					if (nPosition == 0) 
					{
						// Absolute distance: CAT at position 3 and DOG at 6 give 3, which passes
						// for a range of 5.
						Right = nword_nbr3-nword_nbr4;
						if (Right <0) 
						{
							Right= Right * -1;
						}
						if (Right <= nRange)
						{
							results.Add(nreckey3);
							// On a match both cursors move past every row of that reckey, so a
							// record is added once per match.
							i=i+1;
							if (i < cntRows1)
							{
								while (i < cntRows1 && nreckey3 == (int)dataview1.Table.DefaultView[i]["reckey"])
								{
									i=i+1;
									if (i < cntRows1 && ! continueSearch)
									{
										break;
									}
								}
								if (i < cntRows1)
								{
									nreckey3 =  (int)dataview1.Table.DefaultView[i]["reckey"];
								}
							}

							j=j+1;
							if (j < cntRows2)
							{
								while (j < cntRows2 && nreckey4 == (int)dataview2.Table.DefaultView[j]["reckey"])
								{
									j=j+1;
									if (j < cntRows2 && ! continueSearch)
									{
										break;
									}
								}
								if (j < cntRows2)
								{
									nreckey4 =  (int)dataview2.Table.DefaultView[j]["reckey"];
								}
							}
						}
						else if (nword_nbr3 < nword_nbr4)
						{
							i=i+1;
						}
						else
						{
							j=j+1;
						}
					}
					else if (nPosition < 0)
					{
						i=i+1;
					}
					else
					{
						j=j+1;
					}
				}
				else if (nreckey3 > nreckey4)
				{
					j=j+1;
				}
				else 
				{
					i=i+1;
				}
			}
			return results;
		}

		/// <summary>
		/// Records both bounds in AllWords, then returns the keys of rows whose term lies in the
		/// range, leaving out excluded words. In words-only mode it returns an empty list before
		/// querying. The "[" markers are removed before the query.
		/// </summary>
		public ArrayList FindThisRange(string WordType, string cStartRange, string cEndRange)
		{
			this.updateAllWords(cStartRange);
			this.updateAllWords(cEndRange);
			ArrayList results = new ArrayList();

			if (this.WordsOnly) 
			{
				return results;
			}

			int nReckeyMain = 0;

			int nLastReckeyMain = -1;

			string cType = WordType;

			int ctr = 0;

			WordUsage wordUsage = new WordUsage(this.WSTableName);
			wordUsage.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
			wordUsage.Query.AddResultColumn("term");
			wordUsage.Query.AddResultColumn("term_id");
			wordUsage.Query.AddResultColumn("reckey");
			wordUsage.Query.AddResultColumn("word_typ");
			try
			{

				wordUsage.LoadByWordsRangeAndWordType(cStartRange.Replace("[",""),cEndRange.Replace("[",""),cType,this.WSExcludeWords);
			}
				catch (Exception ee)
			{
				throw ee;
			}

			wordSearchDS1 = new DataSet();
			wordSearchDS1.Merge(wordUsage.DefaultView.Table);
			ctr = this.wordSearchDS1.Tables["WordUsage"].DefaultView.Count;
			int CtrReck = 0;
			int RangeValue=0;
			string sWord ;
			// A "[" on the end bound marks a numeric range from date expansion. Only terms that
			// are plain integers with as many digits as the end bound then pass. For "[1890" to
			// "[1910" the length is 4, so "1900" passes while "190", "01900" and "ABC" are
			// skipped.
			bool checkRange = cEndRange.IndexOf("[")>-1;
			int RangeLength = cEndRange.Length -1;

			while (CtrReck < ctr)
			{

				sWord = this.wordSearchDS1.Tables["WordUsage"].DefaultView[CtrReck]["term"].ToString().Trim();
				if (checkRange)
				{
					try
					{
						RangeValue = Convert.ToInt32(sWord);
					}
					catch(Exception ee)
					{
						CtrReck++;
						continue;
					}
					if (RangeValue.ToString() != sWord || RangeLength != sWord.Length)
					{
						CtrReck++;
						continue;
					}
				}

				nReckeyMain = (int) this.wordSearchDS1.Tables["WordUsage"].DefaultView[CtrReck]["reckey"];	
				// A key is added only when it differs from the previous row's key, so consecutive
				// rows of one record give one entry.
				if (nReckeyMain != nLastReckeyMain)
				{
					results.Add(nReckeyMain);
				}
				sWord = this.wordSearchDS1.Tables["WordUsage"].DefaultView[CtrReck]["term"].ToString().Trim();
				this.updateRelated(sWord);
				nLastReckeyMain = nReckeyMain;
				CtrReck ++;
				if (! continueSearch) 
				{
					break;
				}
			}

			return results;
		}

		/// <summary>
		/// An "x=" prefix splits into word type and word; otherwise CurrentWordType applies. A word
		/// starting with "@" returns the records of a saved tag set. Otherwise the method gathers
		/// key lists for the word and for its proper term when ProperTermOption is on, outside a
		/// phrase and not excluded. It also gathers thesaurus terms for both the word and
		/// lexiconWord, then flattens, sorts and removes duplicates: [[5,3],[3,9]] becomes [3,5,9].
		/// </summary>
		public ArrayList FindThisandRelatedWords(string cWord, bool CheckForPhrases, string lexiconWord)
		{
			ArrayList result1 = new ArrayList();
			ArrayList result2 = new ArrayList();
			string cWordType = string.Empty;

			int typeY = cWord.IndexOf("=");
			if (typeY > -1)
			{
				cWordType = cWord.Substring(0,typeY);
				cWord = cWord.Substring(typeY+1);
			}
			else if (CurrentWordType != string.Empty)
			{
				cWordType = CurrentWordType;
			}
			string cWord2 = "";
            if (cWord.StartsWith("@"))
            {
                result1 = this.GetTagSetRecords(cWord);
            }
            else
            {

                this.updateRelated(cWord);
                result2.Add(this.FindThisWord(cWordType, cWord, true, CheckForPhrases));

                // cWord2 will recieve word passed if found to be a proper term.
                /* By having the FindThisWord always return an array (even if it is blank)
                 * I can have this return a 2 element array, and it will always have
                 * to return something for it to rely on
                 */
                if (!InPhrase && ProperTermOption && !ExcludedWord(cWord))
                {
                    cWord2 = FindProperTerm(cWord, true);
                    updateRelated(cWord2);
                    // Only a non-empty proper term counts as a related term and is searched.
                    if (cWord2.Length > 0)
                        nRelatedTerms++;
                    if (cWord2.Trim().Length > 0)
                        result2.Add(FindThisWord(cWordType, cWord2, false, CheckForPhrases));
                }
                /* The index in the result array should now provide you with the
                 * return codes from FindThisWord
                 * [0] ReckeyArray
                 * [1] WordArray
                 * If [1].Count is zero, no occurances of words found
                 */
                if (SearchOptions.AnyRelatedOptions)
                {
                    result2.Add(FindLexiconTerms(cWordType, cWord, cWord2, CheckForPhrases));
                    if (lexiconWord != string.Empty)
                    {
                        result2.Add(FindLexiconTerms(cWordType, lexiconWord, cWord2, CheckForPhrases));
                    }
                }

                /* so that i can have this return just the results
                 * i need to 
                 * 1) strip out the dup records
                 * 2) combine the records into a one dimention array
                 * 3) sort
                 * 4) remove dups again
                 */
                int i = 0;
                int j = 0;
                int nJ;

                while (i < result2.Count)
                {
                    j = 0;
                    nJ = ((ArrayList)result2[i]).Count;
                    while (j < nJ)
                    {
                        result1.Add(((ArrayList)result2[i])[j]);
                        j++;
                        if (!continueSearch)
                        {
                            break;
                        }
                    }
                    i++;
                    if (!continueSearch)
                    {
                        break;
                    }
                }
                if (!continueSearch)
                {
                    return result1;
                }
                i = 0;
                int rr = result1.Count;
                int CtrReck = -1;
                result1.Sort();
                while (i < rr)
                {
                    // Convert.ToInt32 is used because keys added from data rows are boxed column
                    // values.
                    if (CtrReck == Convert.ToInt32(result1[i]))
                    {
                        result1.RemoveAt(i);
                        rr--;
                    }
                    else
                    {
                        CtrReck = Convert.ToInt32(result1[i]);
                        i++;
                    }
                }
            }
			return result1;
		}
	
		/// <summary>
		/// Concatenates broader terms from LoopParents (when BroaderTerms is on) and related,
		/// narrower, associated or variant terms from LoopLexicon into one flat key list, which may
		/// contain duplicates.
		/// </summary>
		public ArrayList FindLexiconTerms(string cWordType, string cWord, string cProper, bool CheckForPhrases)
		{
			ArrayList result = new ArrayList();

			if (this.SearchOptions.BroaderTerms)
			{
				ArrayList result2Temp = new ArrayList();
				result2Temp = this.LoopParents(cWordType, cWord, cProper);
				for (int j=0;j<result2Temp.Count;j++)
				{
					result.Add(result2Temp[j]);
					if (! continueSearch) 
					{
						break;
					}

				}

			}

			if (this.SearchOptions.RelatedTerms || this.SearchOptions.NarrowerTerms || this.SearchOptions.AssociatedTerms || this.SearchOptions.VariantTerms)
			{
				ArrayList result2Temp = new ArrayList();
				result2Temp = this.LoopLexicon(cWordType, cWord, cProper, CheckForPhrases);
				for (int j=0;j<result2Temp.Count;j++)
				{
					result.Add(result2Temp[j]);
					if (! continueSearch) 
					{
						break;
					}
				}
			}
		
			return result;
		}
	
		/// <summary>
		/// Tag names arrive with "@" and with "+++" standing for spaces, as FixTagFileReference
		/// encoded them. The name is looked up first among the sets GetForAll returns for the table
		/// and user, then among the GetForUsersOnly results; no match gives an empty list. A
		/// failure reading the current user leaves the user name empty.
		/// </summary>
		private ArrayList GetTagSetRecords(string cTagName)
		{
            cTagName = cTagName.Replace("@", "");
            cTagName = cTagName.Replace("+++", " ");
			ArrayList result = new ArrayList();
			string cUser = "";
			try
			{
				cUser = RedSecurity.CurrentUser.UserName;
			}
			catch {}
			TagSets tag = new TagSets();
			tag.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["TAGSETS"];
			tag.GetForAll(this.WSTableName,cUser);
			tag.Filter = "Name='" + cTagName +"'";
			if (tag.DefaultView.Count > 0)
			{
				result = this.GetRecords(Convert.ToInt32(tag.DefaultView[0]["id"]));
			}
			else
			{
				tag.Filter = "";
				tag.GetForUsersOnly(cTagName,cUser);
				tag.Filter = "Name='" + cTagName +"'";
				if (tag.DefaultView.Count > 0)
				{
					result = this.GetRecords(Convert.ToInt32(tag.DefaultView[0]["id"]));
				}
			}
			return result;
		}

		/// <summary>
		/// Converts each reckey of the tag set's records to int.
		/// </summary>
		private ArrayList GetRecords(Int32 id)
		{
			ArrayList result = new ArrayList();
			TagSetRecords tag = new TagSetRecords();
			tag.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["TAGRECORDS"];
			tag.GetByTagSetsID(id);
			if (tag.DefaultView.Count > 0)
			{
				for (int i = 0;i<tag.DefaultView.Count;i++)
				{
					result.Add(Convert.ToInt32(tag.DefaultView[i]["reckey"]));
				}
			}
			return result;
		}

		/// <summary>
		/// Finds related higher terms
		/// </summary>
		public ArrayList LoopParents(string cWordType, string cWord, string cProper)
		{
			ArrayList result1 = new ArrayList();
			this.oleDbLexiconSelectCommand.Parameters.Clear();
			this.oleDbLexiconSelectCommand.CommandText = "SELECT net_term.term, net_term.term_id, netrelat.term1, netrelat.term2, netrelat.relation, netrelat.class, aterm.term as aterm_term, aterm.term_id as aterm_term_id, net_term.cn FROM (net_term INNER JOIN netrelat ON net_term.term_id = netrelat.term2) INNER JOIN net_term as aterm ON netrelat.term1 = aterm.term_id ";
			if (cProper.Length==0)
			{
				this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=? and netrelat.relation='P'";
				this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cWord);
			}
			else
			{
				this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=? and netrelat.relation='P'";
				this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cProper);
			}
			this.LexiconDS.Clear();
			try
			{

				this.oleDbLexiconDataAdapter.Fill(this.LexiconDS, "Terms");
			}
				catch (Exception ee)
			{
				throw ee;
			}
			int cntRows = this.LexiconDS.Tables["Terms"].DefaultView.Count;
			if (cntRows > 0)
			{
				int i = 0;
				string aTerm;
				while (i < this.LexiconDS.Tables["Terms"].DefaultView.Count)
				{
					aTerm = this.LexiconDS.Tables["Terms"].DefaultView[i]["aterm_term"].ToString().Trim().ToUpper();
					// Quoting the partner makes FindThisWord treat a multiword term as a phrase.
					result1.Add(this.FindThisWord(cWordType, "\"" + aTerm + "\"",false, true));
					updateRelated(aTerm);
					this.nRelatedTerms ++;
					i++;
					if (! continueSearch) 
					{
						break;
					}
				}

				ArrayList result2 = new ArrayList();
				int rr = result1.Count;
				int i2 = 0;
				int j2 = 0;
				int k = 0;
				for(;i2 < rr; i2++)
				{
					j2 = ((ArrayList)result1[i2]).Count;
					k = 0;
					for (; k < j2; k++)
					{

						result2.Add(((ArrayList)result1[i2])[k]);
					}
				}
				return result2;
			}
			return result1;
		}

		/// <summary>
		/// returns the search results based on HOW(a term will be) USED, ASSOCIATED, PRIMARY, WITH (terms)
		/// passed search terms
		/// </summary>
		public ArrayList LoopLexicon(string cWordType, string cWord, string cProper, bool CheckForPhrases)
		{
			ArrayList result = new ArrayList();
			ArrayList result2 = new ArrayList();

			if (this.SearchOptions.VariantTerms)
			{
				SpellingTools st = new SpellingTools();
				st.SetDictionaryFile(this.dictionaryFile);
				ArrayList variants = st.GetRelatedWords(cWord);
				if (variants != null)
				{
					foreach(string variant in variants)
					{
						result.Add(this.FindThisWord(cWordType, "\"" + variant + "\"",false, CheckForPhrases));
						this.updateRelated(variant);
						this.nRelatedTerms++;

					}
				}
			}

			// Search related terms

			this.oleDbLexiconSelectCommand.Parameters.Clear();
			this.oleDbLexiconSelectCommand.CommandText = "SELECT net_term.term, net_term.term_id, netrelat.term1, netrelat.term2, netrelat.relation, netrelat.class, aterm.term as aterm_term, aterm.term_id as aterm_term_id, net_term.cn FROM (net_term INNER JOIN netrelat ON net_term.term_id = netrelat.term1) INNER JOIN net_term as aterm ON netrelat.term2 = aterm.term_id ";
			this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=? and (netrelat.relation='R' or netrelat.relation='E' or netrelat.relation='A' or netrelat.relation='U' or netrelat.relation='S' or netrelat.relation='P')";
			this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cWord);
			this.LexiconDS.Clear();
			this.oleDbLexiconDataAdapter.Fill(this.LexiconDS,"Terms");
			DataSet LexiconClone = new DataSet();
			int i = 0;
			string aTerm = "";
			while (i < this.LexiconDS.Tables["Terms"].DefaultView.Count)
			{
				aTerm = this.LexiconDS.Tables["Terms"].DefaultView[i]["aterm_term"].ToString().Trim().ToUpper();
				if (! this.ExcludedWord(aTerm) && aTerm.Length > 0)
				{
					switch (this.LexiconDS.Tables["Terms"].DefaultView[i]["relation"].ToString())
					{
						case "R":
							if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1 && cProper !=  aTerm)
							{
								result.Add(this.FindThisWord(cWordType, aTerm,false, true));
								updateRelated(aTerm);
								this.nRelatedTerms ++;
							}
							break;
						case "E":
							if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1 && cProper != aTerm)
							{
								result.Add(this.FindThisWord(cWordType, aTerm,false, true));
								updateRelated(aTerm);
								this.nRelatedTerms ++;
							}
							break;
						case "A":
							if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1&& cProper != aTerm)
							{
								result.Add(this.FindThisWord(cWordType, aTerm,false, true));
								updateRelated(aTerm);
								this.nRelatedTerms ++;
							}
							break;
						case "U":
							if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1 && cProper != aTerm)
							{
								result.Add(this.FindThisWord(cWordType, aTerm,false, true));
								updateRelated(aTerm);
								this.nRelatedTerms ++;
							}
							break;
						case "S":
							if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1 && cProper != aTerm)
							{
								result.Add(this.FindThisWord(cWordType, aTerm,false, true));
								updateRelated(aTerm);
								this.nRelatedTerms ++;
							}
							break;
						case "P":
							// If the option was chosen to return a 
							// narrower (value=P) term a secondary
							// describing the term must 
							// be added to the query to eliminate false hits.
							// The reason for this is that, if a term were 
							// to return a narrower NT term the next restraint
							// ands and would try to find that term in the
							// same sentecne.
							// To use this option, a search term must be passed.
							// Otherwise the search engine may bring back too many
							// hits, the results would not be ranked or ordered by
							// accuracy, it would include all may means of identifying
							// words in the phrase in the results.
							if (this.SearchOptions.NarrowerTerms)
							{
								// GetPhrase reaches FindThisandRelatedWords and can refill
								// LexiconDS, which this loop is still reading by index, and
								// WordsToArray adds to RightParen. Both are saved here and
								// restored after the nested search.
								if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1 && cProper != aTerm)
								{
									LexiconClone = this.LexiconDS.Copy();
									int nRight = this.RightParen;
									this.RightParen = 0;
									// "\"NEW YORK\"" becomes the tokens (, ", NEW, YORK, ", ). The
									// wrapping parenthesis and quote tokens are removed at both
									// ends, so GetPhrase gets just the words.
									string rWord = this.AdjustWords("\"" + aTerm + "\"");
									ArrayList fullWordArray = this.WordsToArray(rWord);
									if (((string)fullWordArray[0]).StartsWith("("))
									{
										fullWordArray.RemoveAt(0);
									}
									if (((string)fullWordArray[0]).StartsWith("\""))
									{
										fullWordArray.RemoveAt(0);
									}
									if (((string)fullWordArray[fullWordArray.Count-1]).StartsWith(")"))
									{
										fullWordArray.RemoveAt(fullWordArray.Count-1);
									}
									if (((string)fullWordArray[fullWordArray.Count-1]).StartsWith("\""))
									{
										fullWordArray.RemoveAt(fullWordArray.Count-1);
									}
									ArrayList lexiconWordArray = this.WordsToArrayForLexicon(aTerm);
									if (((string)lexiconWordArray[0]).StartsWith("("))
									{
										lexiconWordArray.RemoveAt(0);
									}
									if (((string)lexiconWordArray[lexiconWordArray.Count-1]).StartsWith(")"))
									{
										lexiconWordArray.RemoveAt(lexiconWordArray.Count-1);
									}
									result.Add(this.GetPhrase(cWordType, fullWordArray, lexiconWordArray));
									// Phrase mode is switched off here so that updateRelated
									// records the narrower term on the next line.
									this.InPhrase = false;
									updateRelated(aTerm);
									this.nRelatedTerms ++;
									this.LexiconDS = LexiconClone.Copy();
									this.RightParen = nRight;
								}
							}
							break;
						default:
							break;
					}
				}
				i++;
			}

			this.oleDbLexiconSelectCommand.Parameters.Clear();
			// Reverse direction: rows where the searched term is term2, with term1 as the partner.
			this.oleDbLexiconSelectCommand.CommandText = "SELECT net_term.term, net_term.term_id, netrelat.term1, netrelat.term2, netrelat.relation, netrelat.class, aterm.term as aterm_term, aterm.term_id as aterm_term_id, net_term.cn FROM (net_term INNER JOIN netrelat ON net_term.term_id = netrelat.term2) INNER JOIN net_term as aterm ON netrelat.term1 = aterm.term_id ";
			this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=?";
			this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cWord);
			this.LexiconDS.Clear();
			this.oleDbLexiconDataAdapter.Fill(this.LexiconDS,"Terms");
			i = 0;
			while (i < this.LexiconDS.Tables["Terms"].DefaultView.Count)
			{
				aTerm = this.LexiconDS.Tables["Terms"].DefaultView[i]["aterm_term"].ToString().Trim().ToUpper();
				switch (this.LexiconDS.Tables["Terms"].DefaultView[i]["relation"].ToString())
				{
					case "R":
						if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1&& cProper != aTerm)
						{
							result.Add(this.FindThisWord(cWordType, aTerm,false, CheckForPhrases));
							updateRelated(aTerm);
							this.nRelatedTerms ++;
						}
						break;
					case "E":
						if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1&& cProper != aTerm)
						{
							result.Add(this.FindThisWord(cWordType, aTerm,false, CheckForPhrases));
							updateRelated(aTerm);
							this.nRelatedTerms ++;
						}
						break;
					case "A":
						if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1&& cProper != aTerm)
						{
							result.Add(this.FindThisWord(cWordType, aTerm,false, CheckForPhrases));
							updateRelated(aTerm);
							this.nRelatedTerms ++;
						}
						break;
					case "U":
						if (this.cRelatedWords.IndexOf(";;" + aTerm + ";;")==-1&& cProper != aTerm)
						{
							result.Add(this.FindThisWord(cWordType, aTerm,false, CheckForPhrases));
							updateRelated(aTerm);
							this.nRelatedTerms ++;
						}
						break;
					case "S":
						if (this.cRelatedWords.IndexOf(";;" +aTerm + ";;")==-1&& cProper != aTerm)
						{
							result.Add(this.FindThisWord(cWordType, aTerm,false, CheckForPhrases));
							updateRelated(aTerm);
							this.nRelatedTerms ++;
						}
						break;
					default:
						break;
				}
				i++;
			}
			int nCnt = result.Count;
			int nResult1 = 0;
			int nResult2 = 0;
			for (int ii = 0;ii < nCnt;ii++)
			{
				nResult2 = ((ArrayList)result[ii]).Count;
				nResult1 = 0;
				for(; nResult1 < nResult2; nResult1++)
				{
					result2.Add(((ArrayList)result[ii])[nResult1]);
				}
			}
			return (result2);
		}

		/// <summary>
		/// Keeps allWords in the form ";;A;;B;;" and appends a word only when it is absent,
		/// ignoring case: "" becomes ";;CAT;;" and then ";;CAT;;DOG;;".
		/// </summary>
		private void updateAllWords(string cWord)
		{
			if (! this.allWords.StartsWith(";;")) 
			{
				this.allWords = ";;" + this.allWords;
			}
			if (this.allWords.ToUpper().IndexOf(";;" + cWord.ToUpper() + ";;") == -1)
			{
				allWords = allWords  + cWord + ";;";
			}
		}
		/// <summary>
		/// Uses the same form as updateAllWords, but does nothing for excluded words or in phrase
		/// mode, and skips words the user typed, which are found in CurrentWords.
		/// </summary>
		private void updateRelated(string cWord)
		{
			if (this.ExcludedWord(cWord) || this.InPhrase)
			{
				return;
			}
			if (! this.cRelatedWords.StartsWith(";;")) 
			{
				this.cRelatedWords = ";;" + this.cRelatedWords;
			}
			if (this.cRelatedWords.ToUpper().IndexOf(";;" + cWord.ToUpper() + ";;")==-1 && CurrentWords.ToUpper().IndexOf(";;" + cWord.ToUpper() + ";;")==-1)
			{
				cRelatedWords = cRelatedWords  + cWord + ";;";
			}
		}

		/// <summary>
		/// Removes each "=" together with the single character before it, deletes operator words
		/// and parentheses, and returns the remaining words as ";;W1;;W2;;". The operator
		/// replacements need a space on each side, which the padding from AdjustWords provides.
		/// Example: " ( t= CAT AND DOG ) " gives ";;CAT;;DOG;;".
		/// </summary>
		public string ParseCurrentWords(string CurrentWords)
		{

			int pos;
			while (CurrentWords.IndexOf("=") > -1)
			{
				pos = CurrentWords.IndexOf("=");
				if (pos == 0)
				{
					CurrentWords = CurrentWords.Substring(1);
				}
				else if (pos == 1)
				{
					CurrentWords = CurrentWords.Substring(2);
				}
				else
				{
					CurrentWords = CurrentWords.Substring(0,pos-1) + CurrentWords.Substring(pos+1);
				}
			}
			CurrentWords = CurrentWords.ToUpper().Replace(" TO " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" OR " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" NOT " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" AND " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" WITHIN " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" CIRCA " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(" CENTURY " , " ");
			CurrentWords = CurrentWords.ToUpper().Replace("(" , " ");
			CurrentWords = CurrentWords.ToUpper().Replace(")" , " ");
			CurrentWords = this.RemoveParenInQuotes(CurrentWords);
			CurrentWords = CurrentWords.Replace(System.Environment.NewLine,	" ");
			CurrentWords = this.RemoveExtraBlanks(CurrentWords);
			CurrentWords = translate(CurrentWords);
			CurrentWords = RemovePunctuation(CurrentWords).Trim();

			CurrentWords = ";;" + CurrentWords.Replace(" ", ";;") +";;";
			return CurrentWords;
		}

		/// <summary>
		/// Returns the partner from the first row in the "Proper" table of an 'S' relation where
		/// cWord is term1, upper-cased when asked. It returns an empty string when there are no
		/// rows. Apostrophes are turned into underscores before the lookup.
		/// </summary>
		public string FindProperTerm(string cWord, bool toUpperResult)
		{
			cWord = cWord.Replace("'","_");
			this.oleDbLexiconSelectCommand.Parameters.Clear();
			this.oleDbLexiconSelectCommand.CommandText = "SELECT net_term.term, net_term.term_id, netrelat.term1, netrelat.term2, netrelat.relation, netrelat.class, aterm.term as aterm_term, aterm.term_id as aterm_term_id, net_term.cn FROM (net_term INNER JOIN netrelat ON net_term.term_id = netrelat.term1) INNER JOIN net_term as aterm ON netrelat.term2 = aterm.term_id ";
			this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=? and netrelat.relation='S'";
			this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cWord);
			try
			{
				this.oleDbLexiconDataAdapter.Fill(LexiconDS,"Proper");
			}
			catch(Exception e)
			{
				throw e;
			}
			string cWordList = "";
			if (this.LexiconDS.Tables["Proper"].DefaultView.Count>0)
			{
				cWordList = this.LexiconDS.Tables["Proper"].DefaultView[0]["aterm_term"].ToString().Trim();
			}
			if (toUpperResult)
			{
				return cWordList.ToUpper();
			}
			return cWordList;
		}

		/// <summary>
		/// Like FindProperTerm, but follows E, R, S, U or A relations, and only from terms whose cn
		/// is empty or null.
		/// </summary>
		public string FindApprovedTerm(string cWord, bool toUpperResult)
		{
			cWord = cWord.Replace("'","_");
			this.oleDbLexiconSelectCommand.Parameters.Clear();
			this.oleDbLexiconSelectCommand.CommandText = "SELECT net_term.term, net_term.term_id, netrelat.term1, netrelat.term2, netrelat.relation, netrelat.class, aterm.term as aterm_term, aterm.term_id as aterm_term_id, net_term.cn FROM (net_term INNER JOIN netrelat ON net_term.term_id = netrelat.term1) INNER JOIN net_term as aterm ON netrelat.term2 = aterm.term_id ";
			this.oleDbLexiconSelectCommand.CommandText = this.oleDbLexiconSelectCommand.CommandText + "where net_term.term=? and netrelat.relation in ('E','R','S','U','A') and (net_term.cn='' or net_term.cn is null)";
			this.oleDbLexiconSelectCommand.Parameters.AddWithValue("term", cWord);
			try
			{
				this.oleDbLexiconDataAdapter.Fill(LexiconDS,"Proper");
			}
				catch(Exception e)
			{
				throw e;
			}
			string cWordList = "";
			if (this.LexiconDS.Tables["Proper"].DefaultView.Count>0)
			{
				cWordList = this.LexiconDS.Tables["Proper"].DefaultView[0]["aterm_term"].ToString().Trim();
			}
			if (toUpperResult)
			{
				return cWordList.ToUpper();
			}
			return cWordList;
		}

		/// <summary>
		/// Returns the reckeys for one word. With CheckForPhrases on, a word that splits into
		/// several pieces on the separators is searched as a phrase. Excluded words and stop words
		/// give an empty list. With lCheckSpelling, a word missing from the NetSpell dictionary
		/// triggers DidYouMean, and words-only mode stops before the index is read. "*" returns
		/// every record's key, which the NOT rewrites rely on. Other words are loaded by term and
		/// type, and their terms are recorded as related words.
		/// </summary>
		public ArrayList FindThisWord(string cWordType, string cWord, bool lCheckSpelling, bool CheckForPhrases) 
		{
			this.updateAllWords(cWord);
			this.CurrentActivity = "Searching for " + cWord;
			ArrayList results = new ArrayList();
			try
			{
				if (this.ExcludedWord(cWord))
				{
					return results;
				}
				string lastWord = "";
				if (CheckForPhrases) 
				{
					char[] cSepOr = cStopWord.ToCharArray();
					string[] result = null;
					result = cWord.Split(cSepOr);
					ArrayList lexiconWordArray = this.WordsToArrayForLexicon(cWord);
					int ctr = result.GetLength(0);
					if (ctr > 1) 
					{
						ArrayList fullWordArray = new ArrayList();
						for (int i=0;i<ctr;i++) 
						{
							if (result[i].Length > 0) 
							{ 
								fullWordArray.Add(result[i].ToString().ToUpper()); 
							}
						}
						return GetPhrase(cWordType, fullWordArray, lexiconWordArray);
					}
				}
				if (this.StopWord(cWord)) 
				{
					return results;
				}
				if (lCheckSpelling) 
				{	
					// Check to see if the word is in the dictionary (if they have one)
					if (! this.SpellCheck(cWord))
					{
						this.DidYouMean(cWord);
					}

				}
				if (this.WordsOnly) 
				{
					return results;
				}
				if (cWord == "*") 
				{
					/* Loads the entire tagkey file
					 * This is used when using query filters
					 * the not logic is done with the main search
					 * program
					 */
					int cntRows;
					MyGeneration.dOOdads.BusinessEntity Works = EntityFactory.CreateNewEntity(this.WSTableName);
					Works.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
					ITagKey itk = Works as ITagKey;
					if (Works != null)
					{
						Works.Query.AddResultColumn(itk.TagKeyField);
						Works.Query.Load();
						// Renaming the key column and the table gives the merge the same
						// "WordUsage" table shape the other lookups use.
						Works.DefaultView.Table.Columns[itk.TagKeyField].ColumnName = "reckey";
						Works.DefaultView.Table.TableName = "WordUsage";
					}

					this.wordSearchDS1 = new DataSet();
					wordSearchDS1.Merge(Works.DefaultView.Table);
					cntRows = this.wordSearchDS1.Tables["WordUsage"].DefaultView.Count;
					for (int i=0; i < cntRows; i++)
					{
						if (cRelatedWords.IndexOf(lastWord + ";;") == -1)
						{
							updateRelated(lastWord);

						}
						results.Add(Convert.ToInt32(this.wordSearchDS1.Tables["WordUsage"].DefaultView[i]["reckey"]));
					}
				}
				else 
				{
					// Load by term and word type
					try
					{
						WordUsage wordUsage = new WordUsage(this.WSTableName);
						wordUsage.Query.AddResultColumn("term");
						wordUsage.Query.AddResultColumn("reckey");
						wordUsage.Query.AddResultColumn("word_typ");
						wordUsage.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
						wordUsage.LoadByTermAndType(cWord, cWordType);
						int cntRows = wordUsage.DefaultView.Count;
						for (int j=0; j < cntRows; j++)
						{
							lastWord = wordUsage.DefaultView[j]["term"].ToString().Trim();
							if (cRelatedWords.IndexOf(lastWord + ";;") == -1)
							{
								updateRelated(lastWord);
							}
							results.Add(wordUsage.DefaultView[j]["reckey"]);
						}
					}
					catch (Exception ex) 
					{}
				}
			}
			catch 
			{}
			return results;
		}

		/// <summary>
		/// Turns wildcards into LIKE form: "COL*R?" gives " like 'COL%R_'". Without wildcards,
		/// "CAT" gives "='CAT'".
		/// </summary>
		public string GetExpr(string cWord)
		{
			string result = "";
			if (cWord.IndexOf("?") > -1 || cWord.IndexOf("*") > -1)
			{
				result = cWord.Replace("?","_");
				result = result.Replace("*","%");
				return " like '" + result + "'";
			}
			else
			{
				return "='" + cWord + "'";
			}
		}

		/// <summary>
		/// Merges two key lists. AND and NOT sort both inputs in place and walk them together. OR
		/// adds the missing keys of the shorter list to the longer one and returns that list
		/// itself, unsorted. Any other operator, ADJ included, gives an empty list.
		/// </summary>
		public ArrayList CombineLists(ArrayList FirstList, ArrayList SecondList, string cType)
		{
			CurrentActivity = "Combining Results";
			int nFirstLength = FirstList.Count;
			int nSecondLength = SecondList.Count;
			int nTop1 = 0 ;
			int nTop2 = 0;
			int i = 0;
			int k;
			ArrayList results  = new ArrayList();
			int compare1;
			int compare2;
			switch(cType)
			{
				// Intersection: [1,3,5] AND [3,4,5] gives [3,5]; each equal pair is consumed once.
				case "AND":
					SecondList.Sort();
					FirstList.Sort();
					while (nTop1 < FirstList.Count && nTop2 < SecondList.Count)
					{
						compare1 = (int)FirstList[nTop1];
						compare2 = (int)SecondList[nTop2];
						if (compare1 == compare2)
						{
							results.Add(compare1);
							nTop1++;
							nTop2++;
						}
						else if (compare1 > compare2)
						{
							nTop2++;
						}
						else
						{
							nTop1++;
						}
					}
					return results;

				case "OR":
					if (nFirstLength < nSecondLength)
					{
						for (i=0; i<nFirstLength;i++)
						{
							k = (int)FirstList[i];
							// Contains scans the whole list, so OR costs about the product of the
							// two lengths. Example: [1,2] OR [2,3,4] gives [2,3,4,1].
							if (! SecondList.Contains(k))
							{
								SecondList.Add(k);
							}
						}
						return SecondList;
					}
					else
					{
						for (i=0; i<nSecondLength;i++)
						{
							k = (int)SecondList[i];
							if (! FirstList.Contains(k))
							{
								FirstList.Add(k);
							}
						}
						return FirstList;
					}

				// Difference: [1,3,5,7] NOT [3,6] gives [1,5,7]. The second loop keeps first-list
				// keys that lie past the end of the second list.
				case "NOT":
					SecondList.Sort();
					FirstList.Sort();
					while (nTop1 < FirstList.Count && nTop2 < SecondList.Count)
					{
						compare1 = (int)FirstList[nTop1];
						compare2 = (int)SecondList[nTop2];
						if (compare1 == compare2)
						{
							nTop1 ++;
							nTop2 ++;
						}
						else if (compare1 > compare2)
						{
							nTop2++;
						}
						else
						{
							results.Add(compare1);
							nTop1++;
						}
					}
					while (nTop1 < FirstList.Count)
					{
						compare1 = (int)FirstList[nTop1];
						results.Add(compare1);
						nTop1++;
					}
					return results;
				default:
					break;
			}
			return results;
		}

		/// <summary>
		/// Replaces the user's tag set for this table and master tag with a new word-search set
		/// holding the keys. nTotalRecords is the full count. A MaxRecords of -1 takes the system
		/// default, and a positive cap below the count keeps only the first keys, which are the
		/// lowest because ReturnArray is sorted: 500 hits with a cap of 200 store 200. Cancelling
		/// stops before the final save.
		/// </summary>
		public void AddToTagFile(ArrayList RecordsList)
		{
			CurrentActivity = "Uploading Results";
			TagSets.QuickDelete(dataDirectoryInfo, UserName, WSTableName, WSMasterTag) ;
			TagSets ts = new TagSets();
			ts.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
			ts.CreateNewRecordSet(WSTableName, UserName, RecordSetViewScope.WordSearch, "Created from a word search");
			ts.Name = WSMasterTag;			
			ts.Save();
			ts.LoadSetRecords();
			int nCntRecords = RecordsList.Count;
			nTotalRecords = nCntRecords;
			int maxRecords = 0;
			if (this.MaxRecords == -1)
			{
				maxRecords = SystemOptions.Instance.DefaultWordSearchRowCount;
			}
			else
			{
				maxRecords = this.MaxRecords;
			}
			if (maxRecords > 0 && maxRecords < nCntRecords) 
			{
				nCntRecords = maxRecords; 
			}
			nReturnedRecords = nCntRecords;
			int j = 0;
			while (j < nCntRecords)
			{
				ts.AddRecordToRecordSet(Convert.ToInt32(RecordsList[j].ToString().Trim()), 0);
				j=j+1;
				if (! this.continueSearch) 
				{
					return;
				}
			}
			try
			{
				if (continueSearch) 
				{
					ts.Save(UserName);
				}
			}
			catch (Exception ee)
			{
				j = 1;
			}
		}

		private string FixTagFileReference(string cWords)
		{
			int compare;
			int compare2;
			string cRepl = "";
			while (true)
			{

				if (cWords.IndexOf("\"@") > -1)
				{
					compare = cWords.IndexOf("\"@");
					compare2 = cWords.IndexOf("\"",compare + 1);
					if (compare2 <= compare)
					{
						break;
					}
					cRepl = cWords.Substring(compare,compare2-compare);
					cRepl = cRepl.Replace(" ","+++");
					cRepl = cRepl.Replace("\"","");
					cWords = cWords.Substring(0,compare) + cRepl + cWords.Substring(compare2 + 1); 
				}
				else if (cWords.IndexOf("@\"") > -1)
				{
					compare = cWords.IndexOf("@\"");
					compare2 = cWords.IndexOf("\"",compare + 2);
					if (compare2 <= compare)
					{
						break;
					}
					cRepl = cWords.Substring(compare,compare2-compare);
					cRepl = cRepl.Replace(" ","+++");
					cRepl = cRepl.Replace("\"","");
					cWords = cWords.Substring(0,compare) + cRepl + cWords.Substring(compare2 + 1); 
				}
				else
				{
					break;
				}
			}
			return cWords;
		}

		

		/// <summary>
		/// Drops "(" and ")" between quotes so they are not read as grouping: "\"A (B)\" OR C"
		/// becomes "\"A B\" OR C". The quotes themselves are kept. Text without quotes, or without
		/// both parenthesis characters, is returned unchanged.
		/// </summary>
		private string RemoveParenInQuotes(string cWords)
		{
			if (cWords.IndexOf("\"") == -1)
			{
				return cWords;
			}
			if (cWords.IndexOf("(") == -1)
			{
				return cWords;
			}
			if (cWords.IndexOf(")") == -1)
			{
				return cWords;
			}
			int ctr = 0;
			string cReturn = "";
			bool flInLiteral = false;
			while (ctr < cWords.Length)
			{
				if (object.Equals(cWords.Substring(ctr,1),("\"")))
				{
					if (! flInLiteral)
					{
						flInLiteral = true;
					}
					else
					{
						flInLiteral = false;
					}
				}
				if (flInLiteral)
				{
					if (! object.Equals(cWords.Substring(ctr,1),(")")) && ! object.Equals(cWords.Substring(ctr,1),"("))
					{
						cReturn = cReturn + cWords.Substring(ctr,1);
					}
				}
				else
				{
					cReturn = cReturn + cWords.Substring(ctr,1);
				}
				ctr ++;
			}
			return cReturn;
		}

		/// <summary>
		/// Collapses runs of spaces to one. The Replace is repeated because a single pass leaves
		/// pairs from longer runs.
		/// </summary>
		private string RemoveExtraBlanks(string cWords)
		{
			while (cWords.IndexOf("  ") > -1)
			{
				cWords = cWords.Replace("  ", " ");
			}
			return cWords;
		}
		
		/// <summary>
		/// Rewrites the raw query into a spaced token string that WordsToArray can split. The steps
		/// run in order: case and accents first, then shorthand operators and spacing, then the
		/// outer parentheses, ranges and WITHIN, then century and circa expansion, and finally OR
		/// NOT.
		/// </summary>
		private string AdjustWords(string cWords)
		{
			cWords = cWords.Trim();
			cWords = UpcaseMost(cWords);

			cWords = RemoveParenInQuotes(cWords);
			cWords = cWords.Replace(System.Environment.NewLine,	" ");
			cWords = RemoveExtraBlanks(cWords);
			cWords = translate(cWords);
			cWords = RemovePunctuation(cWords);

			// The padding makes Substring(0,4) safe on short queries and gives trailing patterns
			// such as "TH CENTURY " a space to match. A query starting with NOT gets "*" (all
			// records) as its left operand: "NOT CAT" becomes "* NOT CAT".
			cWords = cWords + "    ";
			if (cWords.Substring(0,4) == "NOT ")
			{
				cWords = "* " + cWords;
			}
			cWords = FixTagFileReference(cWords);
			// Makes a type prefix its own token: "t=CAT" becomes "t= CAT".
			cWords = cWords.Replace("=", "= ");
			// Only signs preceded by a space are operators: "CAT -DOG" becomes "CAT NOT DOG".
			cWords = cWords.Replace(" -", " NOT ");
			cWords = cWords.Replace(" +", " AND ");
			cWords = cWords.Replace("(", " ( ");
			cWords = cWords.Replace(")", " ) ");
			cWords = cWords.Replace("\"", " \" ");
			// The whole query becomes one group, so LoopArray finishes with a single element.
			cWords = " ( " + cWords + " ) ";
			cWords = cWords.Replace(" AND NOT ", " NOT ");
			// "1900..1950" becomes "1900 TO [1950"; the "[" marks a numeric range for
			// FindThisRange.
			cWords = cWords.Replace("..", " TO [");
			cWords = cWords.Replace("WITHIN ","WITHIN");
			string cWords2 = cWords;
			int CenturyNumber;
			// Skipped when CENTURY ends a quoted phrase. Ordinal suffixes are normalized, so "19TH
			// CENTURY " and "21ST CENTURY " become "19THCENTURY " and "21THCENTURY ".
			if (cWords.IndexOf("CENTURY \"")==-1)
			{

				cWords2 = cWords2.Replace("TH CENTURY ","THCENTURY ");
				cWords2 = cWords2.Replace("ST CENTURY ","THCENTURY ");
				cWords2 = cWords2.Replace("ND CENTURY ","THCENTURY ");
				cWords2 = cWords2.Replace("RD CENTURY ","THCENTURY ");
				CenturyNumber = -1;
				string cWords3;
				cWords3 = AdjustDates(cWords2, ref CenturyNumber);
				// The rewritten text is used only when AdjustDates set a century number and left
				// two "[" bounds. An "x= " prefix is lifted off and repeated on each alternative.
				// For "19th century" with the default setting, the result is "( 1800 TO 1899 OR \"
				// 19TH CENTURY \" OR \" NINETEENTH CENTURY \" )".
				if (cWords3 != cWords2)
				{
					string cEqual = "";
					if (cWords3.IndexOf("=")>-1)
					{
						int cEqualPos = cWords3.IndexOf("=") - 1;
						cEqual = cWords3.Substring(cEqualPos,2) + " ";
						cWords3 = cWords3.Replace(cEqual,"");
					}
					int nPos = cWords3.IndexOf("[");
					int nPosRange = -1;
					if (nPos>-1)
					{
						nPosRange = cWords3.IndexOf("[", nPos + 1); 
					}
					if (CenturyNumber != -1 && nPos > -1 && nPosRange > -1)
					{
						int nPosRange2 = cWords3.IndexOf(" ",nPosRange + 1);
						string cWords4 = cWords3.Substring(0,nPos) + "( " + cEqual + cWords3.Substring(nPos, nPosRange2 - nPos + 1); 
						cWords4 = cWords4 + " OR " + cEqual + "\" " + getOrdinal(CenturyNumber).ToUpper() + " CENTURY \" OR " + cEqual + "\" " + NumberToWords(CenturyNumber).ToUpper() + " CENTURY \" ) ";

						cWords4 = cWords4 + cWords3.Substring(nPosRange2 + 1);
						cWords = cWords4.Replace("[","");
					}
				}
			}
			int n1;
			// "A OR NOT B C" becomes "A OR ( * NOT B ) C", which gives NOT an all-records operand
			// inside its own group. The padding keeps a space after B, so the split finds the next
			// token.
			while ((n1 = cWords.IndexOf(" OR NOT ")) > -1)
			{
				string cWord1 = cWords.Substring(0,n1);
				string cWord2 = cWords.Substring(n1+8).Trim();
				int nSpacePos = cWord2.IndexOf(" ");
				string cFirstWord = cWord2.Substring(0,nSpacePos);
				string cLastWord = cWord2.Substring(nSpacePos+1);
				cWords = cWord1 + " OR ( * NOT " + cFirstWord + " ) " + cLastWord;
			}

			return cWords;
		}

		/// <summary>
		/// 11, 12 and 13 take "th" before the last digit is checked: 21 gives "21st" and 112 gives
		/// "112th".
		/// </summary>
		private string getOrdinal(int num)
		{
			int hundRem = num % 100;
			switch (hundRem)
			{
				case 11: 
				case 12: 
				case 13: 
					return (num.ToString() + "th");
				default:
					break;
			}
			switch (num%10)
			{
				case 1:
					return (num.ToString()+ "st");
				case 2:
					return (num.ToString()+ "nd");
				case 3:
					return (num.ToString()+ "rd");
				default:
					return (num.ToString()+ "th");
			}
		}

		private string getOrdinalWord(int num)
		{
			string convert = NumberToWords(num);
			return ("");
		}

		/// <summary>
		/// The last part is an ordinal word, which matches the phrase form used for centuries: 19
		/// gives "nineteenth", 20 gives "twentieth" and 21 gives "twentyfirst", since tens and
		/// units are joined without a space.
		/// </summary>
		private string NumberToWords(int number)
		{
			if (number == 0)
			{
				return "zero";
			}
			if (number < 0)
			{
				return "minus " + NumberToWords(Math.Abs(number));
			}
			string words = "";
 
			if ((number/1000000) > 0)
			{
				words += NumberToWords(number / 1000000) + " million "; 
				number %= 1000000;
			}
			if ((number/1000) > 0)
			{
				words += NumberToWords(number / 1000) + " thousand ";
				number %= 1000;
			}
			if ((number/100) > 0)
			{
				words += NumberToWords(number / 100) + " hundred ";
				number %= 100;
			}
			if (number > 0)
			{
				if (words != "")
					words += "and ";
				var unitsMap = new[] { "zero", "first", "second", "third", "fourth", "fifth", "sixth", "seventh", "eighth", "ninth", "tenth", "eleventh", "twelfth", "thirteenth", "fourteenth", "fifteenth", "sixteenth", "seventeenth", "eighteenth", "nineteenth" };
				var tensMap = new[] { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };
				var tensMap2 = new[] { "zero", "ten", "twentieth", "thirtieth", "fortieth", "fiftieth", "sixtieth", "seventieth", "eightieth", "ninetieth" };
				if (number < 20)
					words += unitsMap[number];
				else
				{
					if (number%10 == 0)
					{
						words += tensMap2[number / 10];
					}
					else
					{
						words += tensMap[number / 10];
					}
					if ((number % 10) > 0)
						words += unitsMap[number % 10];
				}
			}
			return words;

		}

		/// <summary>
		/// Maps spelled-out centuries to digits after the suffix rewrite in AdjustWords. That
		/// rewrite is why forms like "FIRTHCENTURY" (from "FIRST CENTURY ") and "SECOTHCENTURY"
		/// (from "SECOND CENTURY ") appear. The TWENTY forms run first, so the "FIRTHCENTURY" rule
		/// does not turn "TWENTYFIRTHCENTURY" into "TWENTY1THCENTURY".
		/// </summary>
		private string CenturyToNumber(string cWords)
		{
			cWords = cWords.Replace("TWENTYTHCENTURY","20THCENTURY");
			cWords = cWords.Replace("TWENTIETHCENTURY","20THCENTURY");

			cWords = cWords.Replace("TWENTYFIRSTCENTURY","21THCENTURY");
			cWords = cWords.Replace("TWENTYFIRTHCENTURY","21THCENTURY");

			cWords = cWords.Replace("TWENTYSECONDCENTURY","22THCENTURY");
			cWords = cWords.Replace("TWENTYSECOTHCENTURY","22THCENTURY");

			cWords = cWords.Replace("FIRSTCENTURY","1THCENTURY");
			cWords = cWords.Replace("FIRTHCENTURY","1THCENTURY");

			cWords = cWords.Replace("SECOTHCENTURY","2THCENTURY");
			cWords = cWords.Replace("SECONDCENTURY","2THCENTURY");

			cWords = cWords.Replace("THITHDCENTURY","3THCENTURY");
			cWords = cWords.Replace("THIRDCENTURY","3THCENTURY");

			cWords = cWords.Replace("FORTHCENTURY","4THCENTURY");

			cWords = cWords.Replace("FIFTHCENTURY","5THCENTURY");

			cWords = cWords.Replace("SIXTHCENTURY","6THCENTURY");

			cWords = cWords.Replace("SEVENTHCENTURY","7THCENTURY");

			cWords = cWords.Replace("EIGHTHCENTURY","8THCENTURY");

			cWords = cWords.Replace("NINTHCENTURY","9THCENTURY");

			cWords = cWords.Replace("TENTHCENTURY","1THCENTURY");

			cWords = cWords.Replace("ELEVENTHCENTURY","11THCENTURY");

			cWords = cWords.Replace("TWELVETHCENTURY","12THCENTURY");

			cWords = cWords.Replace("THIRTEENTHCENTURY","13THCENTURY");

			cWords = cWords.Replace("FOURTEENTHCENTURY","14THCENTURY");

			cWords = cWords.Replace("FIFTHTEENTHCENTURY","15THCENTURY");

			cWords = cWords.Replace("SIXTEENTHCENTURY","16THCENTURY");

			cWords = cWords.Replace("SEVENTEENTHCENTURY","17THCENTURY");

			cWords = cWords.Replace("EIGHTEENTHCENTURY","18THCENTURY");

			cWords = cWords.Replace("NINETEENTHCENTURY","19THCENTURY");

			return cWords;
		}

		/// <summary>
		/// A character directly before "=" keeps its case, so type letters survive: "t=cat" gives
		/// "t=CAT".
		/// </summary>
		private string UpcaseMost(string cWords)
		{
			string cReturn = "";
			for (int i=0; i < cWords.Length; i++)
			{
				if (i + 1 < cWords.Length)
				{
					if (cWords.Substring(i+1,1).IndexOf("=")>-1)
					{
						cReturn = cReturn + cWords.Substring(i,1);
					}
					else
					{
						cReturn = cReturn + cWords.Substring(i,1).ToUpper();
					}
				}
				else
				{
					cReturn = cReturn + cWords.Substring(i,1).ToUpper();
				}
			}
			return cReturn;
		}
		
		private string RemovePunctuation(string cWords) 
		{
			cWords = RedString.RemoveStandardPunctuation(cWords);
			return cWords;
		}

		/// <summary>
		/// Splits on the separator characters, keeping hyphens as word characters only when the
		/// text contains "--". Empty pieces are dropped, and "(" and ")" are counted only as
		/// standalone tokens. Missing ")" tokens are appended, or "(" tokens inserted at the front,
		/// until the counts match: "( CAT" gains a ")".
		/// </summary>
		private ArrayList WordsToArray(string cWords)
		{
			// Parses the string into a function of ANDs, ORs, NOTs, and the words
			char[] cSep = cStopWord.ToCharArray();
			string[] nResults = null ;

			ArrayList Result = new ArrayList();
			int nHyphen = cWords.IndexOf("--");
			if (nHyphen == -1)
			{
				cSep = cStopWordHyphen.ToCharArray();
				nResults = cWords.Split(cSep);
			}
			else
			{
				cSep = cStopWord.ToCharArray() ;
				nResults = cWords.Split(cSep);
			}
			int ctr = nResults.GetLength(0);
			int countLeft=0;
			for (int i=0;i<ctr;i++)
			{
				if (nResults[i].Length > 0)
				{
					if (nResults[i] == "(")
					{
						countLeft++;
					}
					if (nResults[i] == ")")
					{
						RightParen++;
					}
					Result.Add(nResults[i].ToString());
				}
			}
			while (countLeft > RightParen)
			{
				Result.Add(")");
				RightParen++;
			}
			while (RightParen > countLeft)
			{
				Result.Insert(0,"(");
				countLeft++;
			}
			return Result;
		}

		/// <summary>
		/// Splits after each delimiter with a zero-width lookbehind, so each delimiter stays at the
		/// end of the piece before it: "NEW YORK" with a space delimiter gives "NEW " and "YORK".
		/// Delimiters that are regex metacharacters are escaped first.
		/// </summary>
		private string[] ParseWordsForLexicon(char[] delimiters, string words)
		{
			List<string> fragments = new List<string>();
			fragments.Add(words);

			// Lexicon Delimiters
			foreach (char c in delimiters)
			{
				string ch = c.ToString();

				// Some characters are special and must be escaped in regex
				switch (ch)
				{
				// Escape: vertical bar, dollar, caret, backslash, period
				case "|":
					ch = "\\|";
					break;
				case "$":
					ch = "\\$";
					break;
				case "^":
					ch = "\\^";
					break;
				case "\\":
					ch = "\\\\";
					break;
				case ".":
					ch = "\\.";
					break;
				}

				List<string> new_fragments = new List<string>();

				foreach (string current in fragments)
				{
					// Matches a delmiter preceeded by characters
					new_fragments.AddRange(Regex.Split(current, String.Format("(?<={0})",ch)));
				}

				fragments = new_fragments;
			}

			// The result
			return fragments.ToArray();
		}

		/// <summary>
		/// Builds the thesaurus-side tokens from the unadjusted query. Quotes and "=" are spaced as
		/// in AdjustWords, but case and spacing are kept. Parentheses count only when a fragment
		/// trims to "(" or ")", and the counts are balanced as in WordsToArray.
		/// </summary>
		private ArrayList WordsToArrayForLexicon(string cWords)
		{
			// Parses the string into a function of ANDs, ORs, NOTs, and the words
			char[] cSep;
			ArrayList Result = new ArrayList();
			int nHyphen = cWords.IndexOf("--");
			if (nHyphen == -1)
			{
				cSep = cStopWordHyphen.ToCharArray();
			}
			else
			{
				cSep = cStopWord.ToCharArray() ;
			}

			// First isolate quotes
			cWords = cWords.Replace("\"", " \" ");

			// Isolate equal
			cWords = cWords.Replace("=", "= ");

			// Now parse the string into fragments
			string[] fragments = ParseWordsForLexicon(cSep, cWords);

			int ctr = fragments.GetLength(0);

			int count_left=0;
			int count_right=0;

			for (int i=0; i<ctr; i++)
			{
				string fragment = fragments[i];

				if (fragment == " ")
				{
					fragment = "";

					// We only need to set the trailing space. Every other space will
					// be accomlished simply be hitting this condition

					if (Result.Count > 0)
						Result[Result.Count-1] = (string)Result[Result.Count-1] + " ";
				}

				if (fragment.Length > 0)
				{
					if (fragment.Trim() == "(")
					{
						count_left++;
					}

					if (fragment.Trim() == ")")
					{
						count_right++;
					}

					Result.Add(fragment);
				}
			}

			// Auto complete missing parens
			while (count_left > count_right)
			{
				Result.Add(")");
				count_right++;
			}

			while (count_right > count_left)
			{
				Result.Insert(0,"(");
				count_left++;
			}
			return Result;
		}

		/// <summary>
		/// Rewrites "CIRCA year" (when the year is numeric) or "CA. year" through AdjustCA, so
		/// "CIRCA 1900" is replaced by "( [1890 TO [1910 )". Any "THCENTURY " form then goes
		/// through CenturyToNumber and AdjustCentury, which report the century through
		/// CenturyNumber.
		/// </summary>
		private string AdjustDates(string cWords, ref int CenturyNumber)
		{
			int nCirca = 0;
			int Space = 0;
			string cFirstPart = "";
			string cYear = "";
			string cLastPart = "";
			string cReturn = "";
			string cPlace = cWords;

			if (cWords.IndexOf("CIRCA ") > -1)
			{
				nCirca = cWords.IndexOf("CIRCA ");
				cFirstPart = cWords.Substring(0,nCirca);
				cYear = cWords.Substring(nCirca + 6).Trim() + " ";
				Space = cYear.IndexOf(" ");
				cLastPart = cYear.Substring(Space+1);
				cYear = cYear.Substring(0,Space);
				if (RedString.IsStringDecimal(cYear))
				{
					cReturn = AdjustCA(cYear);
					cPlace = cFirstPart + cReturn + cLastPart; 
				}
				else
				{
					return cWords;
				}
			}
			else if (cWords.IndexOf("CA.") > -1)
			{
				nCirca = cWords.IndexOf("CA.");
				cFirstPart = cWords.Substring(0,nCirca);
				cYear = cWords.Substring(nCirca + 3).Trim() + " ";
				Space = cYear.IndexOf(" ");
				cLastPart = cYear.Substring(Space+1);
				cYear = cYear.Substring(0,Space);
				cReturn = AdjustCA(cYear);
				cPlace = cFirstPart + cReturn + cLastPart; 
			}

			if (cWords.IndexOf("THCENTURY ") > -1)
			{
				cWords = CenturyToNumber(cWords);
				cPlace = AdjustCentury(cWords,ref CenturyNumber);
			}
	
			return cPlace;
		}

		/// <summary>
		/// A year that round-trips as an integer becomes a window of ten years on each side: "1900"
		/// gives "( [1890 TO [1910 )", while "01900" comes back unchanged. Non-numeric text makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private string AdjustCA(string cYear)
		{
			int nYear = Convert.ToInt32(cYear);
			string cy = nYear.ToString();
			if (cYear == cy)
			{
				int YearMin = nYear - 10;
				int YearMax = nYear + 10;
				return ("( [" + YearMin.ToString() + " TO [" + YearMax.ToString() + " )");
			}
			return (cYear);
		}

		/// <summary>
		/// Reads the two characters before THCENTURY as the century. With the CenturyStart setting
		/// at 1, century 19 becomes " [1801 TO [1900 "; with 0 or no setting, it becomes " [1800 TO
		/// [1899 ". Other setting values, or characters that do not parse as a number, leave the
		/// text unchanged.
		/// </summary>
		private string AdjustCentury(string cYear, ref int CenturyNumber)
		{
			string appSettingChild=System.Configuration.ConfigurationManager.AppSettings["CenturyStart"];
			int CenturyConfig = -1;
			if(appSettingChild!=null)
				CenturyConfig = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["CenturyStart"]);

			int loc = cYear.IndexOf("THCENTURY");
			string cCentNumber;
			string cFirstPart = "";
			string cLastPart = "";
			if (loc > 2)
			{
				cFirstPart = cYear.Substring(0, loc - 2);
				cLastPart = cYear.Substring(loc + 9);
				cCentNumber = cYear.Substring(loc-2,2);
				int nCentNumber = -1;
				try
				{
					nCentNumber = Convert.ToInt32(cCentNumber);
				}
					catch
				{
					return cYear;
				}
				CenturyNumber = nCentNumber;
				int nCentNumber2 = nCentNumber -1;
				if (CenturyConfig == 1)
				{
					return (cFirstPart + " [" + nCentNumber2.ToString() + "01 TO [" + nCentNumber.ToString() + "00 " + cLastPart);
				}
				else if (CenturyConfig == 0 || CenturyConfig == -1)
				{
					return (cFirstPart + " [" + nCentNumber2.ToString() + "00 TO [" + nCentNumber2.ToString() + "99 " + cLastPart);
				}
			}
			return cYear ;
		}
		/// <summary>
		/// Upper-cases each character only to compare it, replacing Latin-1 accented capitals and ß
		/// with plain letters. Unmatched characters keep their original case, so "Crème" gives
		/// "CrEme".
		/// </summary>
		public static string translate(string cString)
		{
			char[] cBytes = cString.ToCharArray();
			int nLength = cBytes.Length;
			int ctr = 0;
			string cTarget = "";
			string cByte = "";
			for (; ctr < nLength; ctr++)
			{
				cByte = cBytes[ctr].ToString();
				switch (cByte.ToUpper())
				{
					case "È" :
						cByte = "E";
						break;
					case "É" :
						cByte = "E";
						break;
					case "Ê" :
						cByte = "E";
						break;
					case "Ë" :
						cByte = "E";
						break;
					case "À" :
						cByte = "A";
						break;
					case "Á" :
						cByte = "A";
						break;
					case "Â" :
						cByte = "A";
						break;
					case "Ã" :
						cByte = "A";
						break;
					case "Å" :
						cByte = "A";
						break;
					case "Æ" :
						cByte = "A";
						break;
					case "Ç" :
						cByte = "CA";
						break;
					case "Ì" :
						cByte = "I";
						break;
					case "Í" :
						cByte = "I";
						break;
					case "Î" :
						cByte = "I";
						break;
					case "Ï" :
						cByte = "I";
						break;
					case "Ñ" :
						cByte = "N";
						break;
					case "Ò" :
						cByte = "O";
						break;
					case "Ó" :
						cByte = "O";
						break;
					case "Ô" :
						cByte = "O";
						break;
					case "Õ" :
						cByte = "O";
						break;
					case "Ö" :
						cByte = "O";
						break;
					case "Ø" :
						cByte = "O";
						break;
					case "Ð" :
						cByte = "D";
						break;
					case "Ù" :
						cByte = "U";
						break;
					case "Ú" :
						cByte = "U";
						break;
					case "Û" :
						cByte = "U";
						break;
					case "Ü" :
						cByte = "U";
						break;
					case "Ý" :
						cByte = "Y";
						break;
					case "ß" :
						cByte = "SS";
						break;
				}
				cTarget = cTarget + cByte;
			}
			return cTarget;
		} 

		private void LoadStopWords()
		{
			// StopWord's BinarySearch needs this list in sorted order.
			this.StopWords = ExcludedWords.GetSortedArrayList(); ;
		}

		/// <summary>
		/// Operator words are never stop words, so LoopArray keeps them. Other words are matched
		/// exactly as given against the sorted list.
		/// </summary>
		private bool StopWord(string cWord)
		{
			if (object.Equals(cWord.ToUpper(),"OR"))
			{ return false;}
			if (object.Equals(cWord.ToUpper(),"NOT"))
			{ return false;}
			if (object.Equals(cWord.ToUpper(),"AND"))
			{ return false;}
			if (object.Equals(cWord.ToUpper(),"ADJ"))
			{ return false;}
			if (object.Equals(cWord.ToUpper(),"TO"))
			{ return false;}
			if (this.StopWords.BinarySearch(cWord) > -1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Has no exemption for operator words; GetPhrase uses it on phrase words.
		/// </summary>
		private bool StopWordPhrase(string cWord)
		{
			if (this.StopWords.BinarySearch(cWord) > -1)
			{
				return true;
			}
			return false;
		}

		public bool SpellCheck(string cWord)
		{
			if (this.InSpellFile(cWord))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The NetSpell word list is queried in lower case.
		/// </summary>
		public bool InSpellFile(string cWord)
		{
			bool isValid = this.wd.Contains(cWord.ToLower());
			return isValid ;
		}

		/// <summary>
		/// Looks up index words with the same SoundEx code and offers those not already in
		/// RelatedWords as alternatives for cWord. A set is added to AlternateWords only when it
		/// holds at least one alternative.
		/// </summary>
		public void DidYouMean(string cWord)
		{
			string cWord2 = this.soundEx.SoundEx(cWord,"RED");
			FullTextWords fullText = new FullTextWords(this.WSTableName);
			fullText.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.WSTableName];
			fullText.LoadBySoundRed(cWord2); 
			AlternateWordSet aWord = new AlternateWordSet();
			string aTerm = "";
			if (fullText.RowCount > 0)
			{
				do
				{
					aTerm = fullText.Term.ToUpper().Trim() ;
					if (this.cRelatedWords.IndexOf(aTerm + ";;") < 0)
					{
						aWord.PrimaryWord = cWord;
						aWord.AlternateList.Add(aTerm);
					}
				} while (fullText.MoveNext());
			}
			if (aWord.AlternateList.Count > 0)
			{
				AlternateWords.Add(aWord);
			}
		}

		/// <summary>
		/// Requires FindIt to have set and sorted WSExcludeWords; a word matches only when the
		/// default comparer finds it equal.
		/// </summary>
		public bool ExcludedWord(string cWord)
		{
			if (this.WSExcludeWords.BinarySearch(cWord) > -1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Builds one " and not &lt;prefix&gt;term='word' " clause per excluded word: the prefix
		/// "w." with [A, B] gives "  and not w.term='A'  and not w.term='B' ".
		/// </summary>
		public string GetExcludedWords(string cPrefix)
		{
			string cWhere = " ";
			int j = this.WSExcludeWords.Count;
			for (int ii = 0;ii<j;ii++)
			{
				cWhere = cWhere + " and not " + cPrefix + "term='" + this.WSExcludeWords[ii] + "' ";
			}
			return cWhere;
		}

		/// <summary>
		/// Reads config.cfg from the current directory and returns the lines after a "*NAME"
		/// header, up to the next line starting with "*", trimmed and joined by NewLine. A blank
		/// line ends the whole read, even before the header, and a missing file makes File.OpenText
		/// throw. The lines "*DB", "A=1", "B=2", "*X" give "A=1" NewLine "B=2".
		/// </summary>
		public string ReadConfiguration(string cParm)
		{
			string cLine = "";
			string cPath = "";
			string cFileName = cPath + "config.cfg";
			string cReturn = "";
			bool flReadFile = false;
			using (StreamReader sr = File.OpenText(cFileName))
			{
				while((cLine = sr.ReadLine()) != null)
				{
					if (cLine.Trim().Length == 0)
					{
						break;		// Nothing left after an extra carriage return
					}
					if (cLine.Trim().ToUpper()=="*" + cParm.ToUpper())
					{
						flReadFile = true;
						cLine = sr.ReadLine();
						if (cLine == null)		// Nothing following the header, break....
						{
							break;
						}
					}
					if (flReadFile)
					{
						if (cLine.Substring(0,1) == "*") 
						{
							break ;
						}
						cReturn = cReturn + cLine.Trim() + System.Environment.NewLine;
					}
				}
			}
			if (cReturn.Length > 2)
			{
				// Drops the trailing two-character NewLine.
				cReturn = cReturn.Substring(0,cReturn.Length - 2);
			}
			return cReturn;
		}

		/// <summary>
		/// Returns the text after "ENTRY=" up to the end of its line, matching the name without
		/// regard to case: ("A=1" NewLine "B=2", "b") gives "2". No match gives an empty string.
		/// </summary>
		public string ConfigEntry(string cTable, string cEntry)
		{
			string cReturn = "";
			int nLoc = cTable.ToUpper().IndexOf(cEntry.ToUpper() + "=");
			if (nLoc >= 0)
			{
				cReturn = cTable.Substring(nLoc);
				int nLoc2 = cReturn.IndexOf(System.Environment.NewLine );
				if (nLoc2 >= 0)
				{
					cReturn = cReturn.Substring(0,nLoc2);
				}
				int nLoc3 = cReturn.IndexOf("=");
				cReturn = cReturn.Substring(nLoc3 + 1);
			}
			return cReturn;
		}

		/// <summary>
		/// Returns line number nSequence, counting from 1, with 0 treated as 1. Each skipped line
		/// removes everything up to two characters past the NewLine position. For the lines "L1",
		/// "L2", "L3" and 2, it returns "L2"; asking past the last line gives an empty string.
		/// </summary>
		public string ConfigSequence(string cTable, int nSequence)
		{
			string cReturn = cTable;
			int nCtr = 0;
			while (nCtr <= nSequence)
			{
				nCtr++;
				int nPos = cReturn.IndexOf( System.Environment.NewLine);
				if (nCtr >= nSequence)
				{
					if (nPos > -1)
					{
						cReturn = cReturn.Substring(0,nPos);
					}
					break;
				}
				else
				{
					if (nPos > -1)
					{
						cReturn = cReturn.Substring(nPos+2);
					}
					else
					{
						cReturn = "";
						break;
					}
				}
			}
			return cReturn;
		}

		/// <summary>
		/// Raises the event on the calling thread, and only when a handler is attached.
		/// </summary>
		protected void OnCurrentActivityChanged(EventArgs e)
		{
			if (this.CurrentActivityChanged != null)
			{
				this.CurrentActivityChanged(this, e);
			}
		}
	}
}
