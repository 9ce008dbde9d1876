/*
 * Installs the NM3 lexicon as an upgrade step, and only for server versions whose minor number is
 * below 18. It extracts ten category text files from a zip in the lexicon data folder to a temp
 * folder and makes sure the NM3 class exists. It then finds the first free term id at or above
 * 600100, adds a root term, and parses each file into a tree of terms joined by parent links. All
 * work goes through static fields (the term and relation tables, the next id, and the latest
 * parent per level). Upgrade must set these before any parsing, and they are shared across calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Alvavik.BusinessHybrid.Entities;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Lexicon
{
	public class Nomenclature3Creator : IUpgradableLexicon
	{
		#region IUpgradableLexicon Members

		const string ZIP_PASSWORD = "N0M3";

		bool IUpgradableLexicon.Upgrade()
		{
			Version currentVersion = SystemOptions.ProficioServerVersion;

			// Only the minor number is tested: minor 17 runs the import, while minor 18 or higher
			// returns true with no changes.
			if (currentVersion.Minor >= 18)
				return true;

			DirectoryInfo directory = new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDER);
			// If the main data folder is missing, the alternate folder is used without checking
			// that it exists.
			if (!directory.Exists)
			{
				directory = new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDERALT);
			}

			ZipFile zipFile = new ZipFile(Path.Combine(directory.FullName, "NOM3.zip"));
			zipFile.Password = ZIP_PASSWORD;

			// An existing temp folder is reused, and GetFiles("*.txt") later parses every .txt
			// file in it, not only the ten just extracted.
			string tempLocationPath = Path.GetTempPath() + "\\NOM3_Lexicon";

			DirectoryInfo tempLocation = new DirectoryInfo(tempLocationPath);
			if(!tempLocation.Exists)
				tempLocation.Create();

			//extract out the zipfiles to a temp location
			for (int i = 1; i < 11; i++)
			{
				// i runs from 1 to 10, giving "Category 1.txt" through "Category 10.txt".
				string zipEntry = "Category " + i + ".txt";
				ZipEntry entry = zipFile.GetEntry(zipEntry);
				using (FileStream output = File.Create(Path.Combine(tempLocation.FullName,zipEntry)))
				{
					using (Stream s = zipFile.GetInputStream(entry))
					{
						// Each entry is buffered whole in memory, sized by its recorded
						// uncompressed size.
						byte[] data = new byte[entry.Size];
						s.Read(data, 0, data.Length);
						output.Write(data, 0, data.Length);
						output.Close();
					}
				}
			}
			zipFile.Close();
			
			//add the NM3 class
			AddNm3Class();

			_netTermTable = new NetTerm();
			_netTermTable.ConnectionString = ConnectionStringTools.DbfConnectionString;
			_netTermTable.InsertingAlvavikTerm = true;

			_netRelateTable = new NetRelate();
			_netRelateTable.ConnectionString = ConnectionStringTools.DbfConnectionString;

			//grab the starting _currentIdNumber
			_currentIdNumber = 600100;
			// Probing starts at 600100 and moves up past taken ids; if 600100 and 600101 are used,
			// new terms start at 600102.
			FindStartingTermId();

			//add the base termm
			AddEntry("Nomenclature 3.0", "", "", "", -1);
			try
			{
				//go through all txt files and gather the data
				foreach (FileInfo file in tempLocation.GetFiles("*.txt"))
				{
					// Files are processed in whatever order GetFiles returns them.
					ParseCategoryFile(file);
				}

				//delete the folder
				try
				{
					// The recursive delete is skipped if the outer try fails, and its own failures
					// are ignored.
					tempLocation.Delete(true);
				}
				catch { }
			}
			catch { }

			// Returns true even if parsing failed part way through; exceptions from extraction,
			// class setup or id probing happen outside the try and reach the caller.
			return true;
		}


		private static void FindStartingTermId()
		{
			// One query per id tried; the loop ends at the first id with no row.
			_netTermTable.LoadTermIdNoCheck(_currentIdNumber);
			while (_netTermTable.RowCount > 0)
			{
				_currentIdNumber++;
				_netTermTable.LoadTermIdNoCheck(_currentIdNumber);
			}
		}

		private static void AddNm3Class()
		{
			NetClass netClasses = new NetClass();

			netClasses.ConnectionString = ConnectionStringTools.DbfConnectionString;
			netClasses.LoadByAbbreviation("NM3");

			// The class row is inserted only when absent, so running again does not duplicate it.
			if (netClasses.RowCount == 0)
			{
				netClasses.AddNew();
				netClasses.Class_id = 16;
				netClasses.Class_name = "Nomenclature 3.0*";
				netClasses.Ab = "NM3";
				netClasses.Locked = true;
				netClasses.TopLevelTerm = "Nomenclature 3.0";
				// Same value as the probe start and the parent used in ParseCategoryFile; the root
				// term gets this id only if it was free when probing ran.
				netClasses.TopLevelID = 600100;
				netClasses.Save();
			}
		}

		/// <summary>
		/// One slot per level (0–4) holds the id that entries at that level attach to: level 0
		/// attaches to the category term, and each deeper level to the latest term one level up.
		/// </summary>
		static readonly int[] _mostRecentParent = new int[5];

		
		private static void ParseCategoryFile(FileInfo categoryFile)
		{
			using (StreamReader sr = new StreamReader(categoryFile.FullName, Encoding.Default))
			{
				//skip the first line
				sr.ReadLine();
				// The second line holds the category heading; columns 5–7 hold its source, notes
				// and changes.
				string firstLine = sr.ReadLine();

				string[] entries = firstLine.Split('\t');

				//precise the first part of the string, remove things like: "Classes of Objects: "
				string first = entries[0].ToUpper();
				// Removes everything up to the colon plus the next character, so "FOO: BAR"
				// becomes "BAR".
				if (first.IndexOf(':') > -1)
					first = first.Remove(0, first.IndexOf(':')+2);
				
				//this is continual top level of NM3 
				int parentId = AddEntry(first, entries[5], entries[6], entries[7],600100);
				// The category term becomes the parent of the file's level-1 rows.
				_mostRecentParent[0] = parentId;

				while (!sr.EndOfStream)
				{
					try
					{
						// A failure on one line skips that line and reading goes on.
						ParseEntry(sr.ReadLine());
					}
					catch { }
				}
			}
		}


		const int LEVEL1 = 0;
		const int LEVEL2 = 1;
		const int LEVEL3 = 2;
		const int LEVEL4 = 3;
		const int LEVEL5 = 4;
		const int SOURCE = 5;
		const int DEF_AND_NOTE = 6;
		const int CHANGES = 7;

		private static void ParseEntry(string entry)
		{
			try
			{
				// A row with fewer than eight tab-separated columns throws on indexing and is
				// skipped by the catch below.
				string[] entries = entry.Split('\t');

				string term;
				int whichRow;
				//find which row is populated
				if (String.IsNullOrEmpty(entries[LEVEL1].TrimStart()) == false)
				{
					// Level-1 terms are upper-cased; deeper levels keep their case.
					term = entries[LEVEL1].ToUpper();
					whichRow = LEVEL1;
				}
				else if (String.IsNullOrEmpty(entries[LEVEL2].TrimStart()) == false)
				{
					term = entries[LEVEL2];
					whichRow = LEVEL2;
				}
				else if (String.IsNullOrEmpty(entries[LEVEL3].TrimStart()) == false)
				{
					term = entries[LEVEL3];
					whichRow = LEVEL3;

				}
				else if (String.IsNullOrEmpty(entries[LEVEL4].TrimStart()) == false)
				{
					term = entries[LEVEL4];
					whichRow = LEVEL4;
				}
				else if (String.IsNullOrEmpty(entries[LEVEL5].TrimStart()) == false)
				{
					term = entries[LEVEL5];
					whichRow = LEVEL5;
				}
				else
				{
					//we should not hit this point
					return;
				}

				
				//add new term
				int termId = AddEntry(term, entries[SOURCE], entries[DEF_AND_NOTE], entries[CHANGES],_mostRecentParent[whichRow]);

				
				//update the most updated row for all deeper rows
				for (int i = whichRow + 1; i <= LEVEL5; i++)
				{
					// For example, a level-2 term (whichRow 1) with id 600150 fills slots 2–4 with
					// 600150, so the next level-3 rows attach to it while slot 1 keeps the last
					// level-1 id.
					_mostRecentParent[i] = termId;
				}
			}
				//if there is a bad row,ignore it.
			catch { }
		}


		static NetTerm _netTermTable;
		static NetRelate _netRelateTable;
		static int _currentIdNumber;

		/// <summary>
		/// adds an entry to term and returns the id of the entry
		/// </summary>
		/// <param name="term"></param>
		/// <param name="source"></param>
		/// <param name="defAndNotes"></param>
		/// <param name="changes"></param>
		/// <param name="parentId"></param>
		/// <returns></returns>
		private static int AddEntry(string term, string source, string defAndNotes, string changes,int parentId)
		{
			//accumalate the number to be used as id for per search
			int tempId = _currentIdNumber;

			// Quotes are stripped from every field before the term lookup, so the match is made on
			// the cleaned text.
			term = RemoveQuotes(term);
			source = RemoveQuotes(source);
			defAndNotes = RemoveQuotes(defAndNotes);
			changes = RemoveQuotes(changes);

			//see if the term already exists
			_netTermTable.LoadTermNoCheck(term);

			// No existing row means insert with the current id; only this path advances
			// _currentIdNumber.
			if (_netTermTable.DefaultView.Table.Rows.Count == 0)
			{
				//insert new
				System.Data.DataRow dr = _netTermTable.DefaultView.Table.NewRow();
				dr["term"] = term;
				dr["term_id"] = tempId;
				dr["lexicon"] = "NM3";
				dr["cn"] = "NM3";
				if (String.IsNullOrEmpty(defAndNotes) == false)
				{
					dr["scope_note"] = "NM3 notation: " + defAndNotes;
				}
				else
					dr["scope_note"] = "";

				// With changes "X" and source "Y", the note becomes "NM3 notation: Changes: X
				// Source: Y".
				if (String.IsNullOrEmpty(source) == false || String.IsNullOrEmpty(changes) == false)
				{
					dr["note"] = "NM3 notation:";

					if (String.IsNullOrEmpty(changes) == false)
					{
						dr["note"] += " Changes: " + changes; 
					}

					if (String.IsNullOrEmpty(source) == false)
					{
						dr["note"] += " Source: " + source; 
					}
				}
				else
					dr["note"] = "";

				dr["appr_term"] = true;
				dr["record"] = System.Guid.NewGuid();
				_netTermTable.DefaultView.Table.Rows.Add(dr);
				_netTermTable.Save();

				_currentIdNumber++;
			}
			else
			{
				//exists already
				System.Data.DataRow dr = _netTermTable.DefaultView.Table.Rows[0];
				//update the term incase of case change
				dr["term"] = term;

				// An existing term keeps its own id, which is returned and used for the parent
				// link.
				tempId = (int)dr["term_id"];

				//update lexicon and CN
				string lexicons = (string)dr["lexicon"];
				// Terms already tagged NM3 keep their lexicon, cn and notes unchanged.
				if (!lexicons.Contains("NM3"))
				{
					if (!(String.IsNullOrEmpty(lexicons)))
						lexicons += " --";
					dr["lexicon"] = lexicons + "NM3";

					string cns;
					// A DBNull cn is treated as empty.
					if (System.DBNull.Value.Equals(dr["cn"]))
						cns = "";
					else
						cns = (string)dr["cn"];

					if (!(String.IsNullOrEmpty(cns)))
						cns += " --";
					dr["cn"] = cns + "NM3";

					//update scopenote
					object scopenote = dr["scope_note"];
					string currentScopenote = "";
					if (!(scopenote is System.DBNull))
						currentScopenote = (string)scopenote;

					string defNotes = "";
					if (String.IsNullOrEmpty(defAndNotes) == false)
					{
						defNotes = "NM3 notation: " + defAndNotes;
						if (String.IsNullOrEmpty(currentScopenote) == false)
							defNotes += Environment.NewLine;
					}
					if (String.IsNullOrEmpty(currentScopenote) == false)
						currentScopenote = "NOM notation: " + currentScopenote; ;


					// With existing scope note "old" and notes "d", the result is "NM3 notation:
					// d", a line break, then "NOM notation: old".
					dr["scope_note"] = defNotes + currentScopenote;

					//update note
					object note = dr["note"];
					string currentNote = "";
					string sourceNote = "";
					if (!(note is System.DBNull))
						currentNote = (string)note;

					if (String.IsNullOrEmpty(source) == false || String.IsNullOrEmpty(changes) == false)
					{
						sourceNote = "NM3 notation:";

						if (String.IsNullOrEmpty(changes) == false)
						{
							sourceNote += " Changes: " + changes;
						}

						if (String.IsNullOrEmpty(source) == false)
						{
							sourceNote +=  " Source: " + source;
						}
						
						// A separating space is added only when appending to existing note text.
						if(!String.IsNullOrEmpty(currentNote))
							sourceNote=" " + sourceNote;
					}
					else
					{
						sourceNote = "";
					}


					dr["note"] = currentNote + sourceNote;

					_netTermTable.Save();
				}

			}


			// -1 marks the root term, which gets no relation; the 16 passed here matches the
			// Class_id set in AddNm3Class.
			if (parentId != -1)
				_netRelateTable.AddParent(parentId,tempId,16);

			return tempId;

		}

		private static string RemoveQuotes(string entry)
		{
			string newEntry = entry;
			//remove quotes at the beginning and end of a string
			if (entry.StartsWith("\""))
			{

				// A leading quote is assumed to have a closing partner, so the first and last
				// characters are both dropped.
				newEntry = entry.Remove(0, 1);
				newEntry = newEntry.Remove(newEntry.Length - 1, 1);
			}

			//remove double double quotes
			newEntry = newEntry.Replace("\"\"", "\"");

			// For example, "a ""b""" (with its outer quotes) becomes a "b" once the ends are
			// dropped and doubled quotes are collapsed.
			return newEntry;
		}


		#endregion
	}
}
