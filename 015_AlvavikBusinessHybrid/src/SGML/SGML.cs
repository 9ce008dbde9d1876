/*
 * Renders a text template into an output file by replacing <%%expression%%> placeholders with
 * values from database records. Text before the first <%%FILE-table ...%%> marker is copied once,
 * the marked part is repeated for each record, and the rest of the template is copied after it.
 * Records come from one of two sources. A scoped entity list is walked row by row. A
 * group/series/file unit/biblio hierarchy is flattened into hierDataSet for archives data rooted
 * at groups and for the key-based constructor. Each line passes through WriteLine, AdjustLine and
 * TranslateExpression, which resolve field references, literals and template functions through
 * GetFieldValue and AddModifiers. These steps share state: the template reader's position,
 * leftOver text after markers, the record pointers, the stack of open archival levels and the
 * series outline counters.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.SGML
{
	/// <summary>
	/// All work happens inside the constructors. Each one loads data, streams the template from
	/// SGMLTemplate to OutFile and closes both files before returning, so an instance has nothing
	/// left to do afterwards. Exceptions from loading or opening files reach the caller, while the
	/// body renderers swallow their own. Apart from the constructors, only the static romannumber
	/// is public.
	/// </summary>
	public class SGML
	{
		/// <summary>
		/// Master entity. sgmlBodySimple walks the rows of its EntityForLoading.DefaultView, and
		/// GetFieldValue reads the row at CurrentRecordPointer for unqualified or simple-mode field
		/// references.
		/// </summary>
		private EntitiesInfo entity;
		private EntitiesInfo fullEntity;
		private string entityKey;
		private PortableDataScope portableDataScope;


		private string outFile;
		private string sgmlTemplate;
		/// <summary>
		/// Holds the table name that selectTable parses from the first FILE marker. The
		/// constructors use it to search for the matching closing marker, then overwrite it with
		/// the empty result of the body renderer.
		/// </summary>
		private string tableNameCommand;
		/// <summary>
		/// Depth code returned by buildWorkFiles: 0 for group, 1 for series, 2 for fileunit, 3 for
		/// biblio, and 0 when the master table name matches none of these.
		/// </summary>
		private int fileLevel;
        private Alvavik.BusinessHybrid.Supplementals.SupplementalDataGroup suppGroup;
        private Alvavik.BusinessHybrid.Supplementals.SupplementalDataSeries suppSeries;
        private Alvavik.BusinessHybrid.Supplementals.SupplementalDataFileUnit suppFileUnit;
        private Alvavik.BusinessHybrid.Supplementals.SupplementalDataBiblio suppBiblio;
        /// <summary>
        /// Created on the first getimagefilename expression and reused afterwards; its where clause
        /// is reset before each lookup.
        /// </summary>
        private Alvavik.BusinessHybrid.Imaging.ImagingData imagingData;
        /// <summary>
        /// Working data objects for the four archive levels, created in buildWorkFiles. They first
        /// load rows while the hierarchy is built. Then getMatchingRecord reloads each one with the
        /// single record of the current hierarchy row, which GetFieldValue and the series and file
        /// unit functions read from row 0.
        /// </summary>
        private Alvavik.BusinessHybrid.Archives.GroupData group;
		private Alvavik.BusinessHybrid.Archives.SeriesData series;
		private Alvavik.BusinessHybrid.Archives.FileUnitData fileunit;
		private Alvavik.BusinessHybrid.Archives.BiblioData biblio;
		/// <summary>
		/// Flattened hierarchy of every loaded group, series, file unit and biblio row.
		/// Tables[0].DefaultView is sorted by the readable numbers and indexed by archivalIndex.
		/// oneDataSet is a fresh scratch set rebuilt for each single merge.
		/// </summary>
		private Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet hierDataSet;
		private Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet oneDataSet;
		private DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// The reader's position is shared state. sgmlPrefix consumes it up to the first FILE
		/// marker, the constructor reopens the file, fillTemplateStrings reads to the closing
		/// marker, and buildSuffix copies whatever remains.
		/// </summary>
		private StreamReader templateReader;
		private StreamWriter outputWriter;
        private Patron patron;
        private ArtistData artistData;

		/// <summary>
		/// Readable numbers of the records most recently loaded by getMatchingRecord.
		/// sameSubRecords compares hierarchy rows against them to decide whether a row belongs to
		/// the current parent.
		/// </summary>
		private string mGroupNbr;
		private string mSeriesNbr;
		private string mFileUnitNbr;
		private string mBiblioNbr;
		/// <summary>
		/// Record ids used as the Record_id filter of the multrel queries in selectTable; they
		/// start at 0.
		/// </summary>
		private int mGroupRecordID = 0;
		private int mSeriesRecordID = 0;
		private int mFileUnitRecordID = 0;
		private int mBiblioRecordID = 0;
		private string mArtist;

		/// <summary>
		/// Template lines from the start of the file through the line that holds the closing FILE
		/// marker (or the last endsection marker), with that marker and its trailing text cut off.
		/// GetTemplateLines carves each table's part out of this list.
		/// </summary>
		private ArrayList templateLines;

		/// <summary>
		/// Position in the sorted hierarchy view of the row being rendered. The hierarchy prefix in
		/// GetFieldValue reads this row.
		/// </summary>
		private int archivalIndex;
		/// <summary>
		/// Closing-tag switch, changed only by command(...) expressions through doCommand. While it
		/// is off, levels are still tracked but no closing tags are written.
		/// </summary>
		private bool generateClosinglevels = false;
		/// <summary>
		/// Depth of the innermost open archival level, and, per depth, the archival number open
		/// there. The constructors fill 40 empty slots so adjustLevel can index any depth up to 39.
		/// </summary>
		private int archivalLevelNumber = 0;
		private ArrayList archivalLevelsArray;

		/// <summary>
		/// Row of the master entity's view currently being rendered. Only sgmlBodySimple advances
		/// it, so during hierarchical rendering it stays at 0, and if-tests and current-record
		/// lookups read the entity's first row.
		/// </summary>
		private int CurrentRecordPointer;
		private bool InForEachStacked = false;
		/// <summary>
		/// Lines captured by getCodeBlock between a foreach tag and its closing tag; the list is
		/// rebuilt for each foreach.
		/// </summary>
		private System.Collections.ArrayList CodeBlock;
		private bool useCodeBlock = false;
		/// <summary>
		/// Set from the output file's extension. When true, AdjustLine escapes every ampersand in
		/// produced lines as &amp;amp;.
		/// </summary>
		private bool xmlTranslate = false;
		/// <summary>
		/// True from an if line whose test fails until the next /if line; WriteLine drops
		/// everything while it is set.
		/// </summary>
		private bool supressOutputForABlock = false;

		private FunctionTranslate functionTranslate;
		/// <summary>
		/// Text that followed a consumed marker on the same template line; buildSuffix writes it
		/// before copying the rest of the template.
		/// </summary>
		string leftOver = "";

		#region Series Number Levels
		/// <summary>
		/// Outline counters for series depths 1 to 4. Each prefix function increments its depth's
		/// counter and prints the old value, so a counter of 1 prints 1 (or I, A, a). lastLevel is
		/// the previous depth, used to restart deeper counters when the outline climbs back up.
		/// </summary>
		int next1 = 1;
		int next2 = 1;
		int next3 = 1;
		int next4 = 1;
		int lastLevel = 1;
		#endregion

		/// <summary>
		/// Pieces of the closing tag written by writeClosingLevel: the prefix, the depth
		/// zero-padded to closingLength digits, then the suffix. With the defaults, depth 1 gives
		/// &lt;/C01&gt;.
		/// </summary>
		string closeLevelPrefix = "</C";
		string closeLevelSuffix = ">";
		int closingLength = 2;
		/// <summary>
		/// Iterations is the number of template sections to render and CurrentIteration is the one
		/// in progress. GetTemplateLines uses both to pick the lines between &lt;%%sectionN and
		/// &lt;%%endsectionN.
		/// </summary>
		int Iterations = 1;
		int CurrentIteration = 1;
		private string ForEachStackedValue = "";

		/// <summary>
		/// Exports the records selected by a PortableDataScope. The steps run in a fixed order:
		/// load the entity; build the hierarchy when the data is archives rooted at groups; write
		/// the prefix while finding the first FILE marker; reread the template for the repeated
		/// part; render the body for every record; copy the suffix; close the files.
		/// </summary>
		public SGML(DataDirectoryInfo DataDirectoryInfo, PortableDataScope PortableDataScope, string OutFile, string SGMLTemplate)
		{
			archivalLevelsArray = new System.Collections.ArrayList();
			// Forty empty slots give adjustLevel room for that many nested archival levels without
			// growing the list.
			for (int i = 0; i < 40; i++)
			{
				archivalLevelsArray.Add("");
			}
			dataDirectoryInfo = DataDirectoryInfo;
			sgmlTemplate = SGMLTemplate;
			outFile = OutFile;
			string fileextension = Path.GetExtension(outFile);
			// These extensions switch on ampersand escaping in AdjustLine. Any other extension,
			// including none, leaves text unescaped.
			if (fileextension.ToLower() == ".xml" || fileextension.ToLower() == ".html" || fileextension.ToLower() == ".htm")
			{
				xmlTranslate = true;
			}
			functionTranslate = new FunctionTranslate();
			functionTranslate.dataDirectoryInfo = dataDirectoryInfo;

			portableDataScope = PortableDataScope;
			// Clears the result-column list before Load, then hands the loaded entity back to the
			// scope.
			entity = portableDataScope.GetScopedEntitiesInfo(true, true);
			entity.EntityForLoading.Query.ResultColumnsClear();
			entity.EntityForLoading.Query.Load();
			portableDataScope.UpdateEntitiesAfterLoad(entity, true);

            templateReader = new StreamReader(SGMLTemplate);
            outputWriter = new StreamWriter(OutFile);

			// Only archives-style collections whose master table is group get the hierarchy;
			// everything else is rendered row by row from entity.
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives && entity.MasterEntityTableName.ToLower() == "group")
			{
				fileLevel = buildWorkFiles();
				// This sort fixes the walk order of sgmlBodyHier and decides which row
				// archivalIndex points at.
				hierDataSet.Tables[0].DefaultView.Sort = "group_nbr, series_nbr, fileunit_nbr, biblio_nbr";
			}

			// Writes the template text before the first <%%FILE- marker and returns that marker's
			// table name, loading any related table the marker names.
			tableNameCommand = sgmlPrefix();

			// The reader is reopened so templateLines starts at the file's first line.
			// GetTemplateLines later ignores the lines before a table's FILE marker.
			templateReader.Close();
            templateReader = new StreamReader(SGMLTemplate);
			// With one section, the repeated part ends at the closing FILE marker of the first
			// table. With several, it ends at the last numbered endsection marker, for example
			// <%%endsection3 when three sections exist.
			if (Iterations > 1)
			{
				templateLines = fillTemplateStrings("<%%endsection" + Iterations.ToString());
			}
			else
			{
				templateLines = fillTemplateStrings("<%%/FILE-" + tableNameCommand + "%%>");
			}

            // The renderer is chosen by the same test as the hierarchy build, so sgmlBodyHier runs
            // only when hierDataSet exists.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives && entity.MasterEntityTableName.ToLower() == "group")
			{
				tableNameCommand = sgmlBodyHier();
			}
			else
			{
				tableNameCommand = sgmlBodySimple();
			}

            // buildSuffix writes leftOver and the rest of the template; closing the writer flushes
            // the output.
            buildSuffix();
            outputWriter.Close();
			templateReader.Close();
		}

		/// <summary>
		/// Exports one record identified by table name and readable key, always through the
		/// hierarchy. Unlike the scope constructor, it counts &lt;%%section lines to decide how
		/// many passes sgmlBodyHier makes over the hierarchy.
		/// </summary>
		public SGML(DataDirectoryInfo DataDirectoryInfo, string EntityTable, string KeyValue, string OutFile, string SGMLTemplate)
		{
			archivalLevelsArray = new System.Collections.ArrayList();
			for (int i = 0; i < 40; i++)
			{
				archivalLevelsArray.Add("");
			}
			dataDirectoryInfo = DataDirectoryInfo;
			sgmlTemplate = SGMLTemplate;
			outFile = OutFile;
			string fileextension = Path.GetExtension(outFile);
			if (fileextension.ToLower() == ".xml" || fileextension.ToLower() == ".html" || fileextension.ToLower() == ".htm")
			{
				xmlTranslate = true;
			}

			functionTranslate = new FunctionTranslate();
			functionTranslate.dataDirectoryInfo = dataDirectoryInfo;
			entity = EntitiesInfoFactory.CreateEntitiesInfo(EntityTable);
			entity.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTable];

			// Only group, series, fileunit and biblio are loaded by key here; any other name skips
			// loading.
			switch (EntityTable.ToLower())
			{
				case "group":
                    ((Archives.GroupData)entity.EntityForLoading).LoadByReadablePrimaryKey(KeyValue);
					break;
				case "series":
					((SeriesEntities)entity).LoadByReadablePrimaryKey(KeyValue);
					break;
				case "fileunit":
					((FileUnitEntities)entity).LoadByReadablePrimaryKey(KeyValue);
					break;
				case "biblio":
					((BiblioEntities)entity).LoadByReadablePrimaryKey(KeyValue);
					break;
			}

			templateReader = new StreamReader(SGMLTemplate);
			outputWriter = new StreamWriter(OutFile);

			// The hierarchy is built whatever the collection style, so the body below always uses
			// sgmlBodyHier.
			fileLevel = buildWorkFiles();
			hierDataSet.Tables[0].DefaultView.Sort = "group_nbr, series_nbr, fileunit_nbr, biblio_nbr";

			tableNameCommand = sgmlPrefix();

			templateReader.Close();
            templateReader = new StreamReader(SGMLTemplate);
			// Each line containing <%%section, in any case, counts as one section. A template with
			// none gets 1 from fillTemplateStrings.
			Iterations = 0;
			while (!templateReader.EndOfStream)
			{
				string tempLine = templateReader.ReadLine();
				if (tempLine.ToLower().IndexOf("<%%section") > -1)
				{
					Iterations++;
				}
			}
			templateReader.Close();
            templateReader = new StreamReader(SGMLTemplate);
			if (Iterations > 1)
			{
				templateLines = fillTemplateStrings("<%%endsection" + Iterations.ToString());
			}
			else
			{
				templateLines = fillTemplateStrings("<%%/FILE-" + tableNameCommand + "%%>");
			}

			tableNameCommand = sgmlBodyHier();

			buildSuffix();
			outputWriter.Close();
			templateReader.Close();
		}

		/// <summary>
		/// Reads lines from the current reader position until one contains lookFor, ignoring case.
		/// It keeps the text before the marker and saves the text after it in leftOver. If the
		/// marker never appears, every remaining line is returned and leftOver is unchanged. It
		/// also turns an Iterations of 0 into 1.
		/// </summary>
		private ArrayList fillTemplateStrings(string lookFor)
		{
			ArrayList tempArray = new ArrayList();
			while (!templateReader.EndOfStream)
			{
				string lineTest = templateReader.ReadLine();
				if (lineTest.ToLower().IndexOf(lookFor.ToLower()) > -1)
				{
					leftOver = lineTest.Substring(lineTest.ToLower().IndexOf(lookFor.ToLower()) + lookFor.Length);
					lineTest = lineTest.Substring(0, lineTest.ToLower().IndexOf(lookFor.ToLower()));
					if (lineTest != string.Empty)
					{
						tempArray.Add(lineTest);
					}
					break;
				}
				tempArray.Add(lineTest);
			}
			if (Iterations == 0)
			{
				Iterations = 1;
			}
			return tempArray;
		}

		/// <summary>
		/// Returns the nested block that follows line startingIndex: lineRemainder (the text after
		/// the opening marker) first, then each following line up to the one holding lookFor, cut
		/// before that marker. The source list is not changed.
		/// </summary>
		private ArrayList GetLowerTemplateStrings(System.Collections.ArrayList UpperLevelTemplateLines, string lookFor, int startingIndex, string lineRemainder)
		{
			ArrayList tempArray = new ArrayList();

			if (lineRemainder != string.Empty)
			{
				tempArray.Add(lineRemainder);
			}
			for (int i = startingIndex + 1; i < UpperLevelTemplateLines.Count; i++)
			{
				string lineTest = (string)UpperLevelTemplateLines[i];
				if (lineTest.ToLower().IndexOf(lookFor.ToLower()) > -1)
				{
					lineTest = lineTest.Substring(0, lineTest.ToLower().IndexOf(lookFor.ToLower()));
					if (lineTest != string.Empty)
					{
						tempArray.Add(lineTest);
					}
					break;
				}
				tempArray.Add(lineTest);
			}
			return tempArray;
		}

		/// <summary>
		/// Blanks out the nested block in the caller's list, in place. The opening line is cut
		/// before its &lt;%%file- marker, the lines inside become empty strings (which WriteLine
		/// skips), and the closing line keeps only the text after lookFor. The same list object is
		/// returned.
		/// </summary>
		private ArrayList RemoveLowerTemplateStrings(System.Collections.ArrayList UpperLevelTemplateLines, string lookFor, int startingIndex, string lineRemainder)
		{
			int toFileIndex = (UpperLevelTemplateLines[startingIndex]).ToString().ToLower().IndexOf("<%%file-");
			if (toFileIndex > -1)
			{
				UpperLevelTemplateLines[startingIndex] = UpperLevelTemplateLines[startingIndex].ToString().Substring(0, toFileIndex);
			}
			for (int i = startingIndex + 1; i < UpperLevelTemplateLines.Count; i++)
			{
				string lineTest = (string)UpperLevelTemplateLines[i];
				if (lineTest.ToLower().IndexOf(lookFor.ToLower()) > -1)
				{
					lineTest = lineTest.Substring(lineTest.ToLower().IndexOf(lookFor.ToLower()) + (lookFor).Length);
					UpperLevelTemplateLines[i] = lineTest;
					break;
				}
				UpperLevelTemplateLines[i] = "";
			}
			return UpperLevelTemplateLines;
		}

		/// <summary>
		/// For hierarchical output it first loads the record of the first sorted hierarchy row, so
		/// field references in the prefix text resolve against it.
		/// </summary>
		private string sgmlPrefix()
		{
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives && entity.MasterEntityTableName.ToLower() == "group")
			{
				getMatchingRecord(hierDataSet.Tables[0].DefaultView[archivalIndex]["EntityTableName"].ToString(), hierDataSet.Tables[0].DefaultView[archivalIndex].Row);
			}

            // Copies template lines up to the first FILE marker; selectTable then turns the
            // command text into a table name.
            string iCommand = WriteUntilString("<%%FILE-");
			return selectTable(iCommand);
		}

		/// <summary>
		/// Parses a FILE command of the form 'table order field(key)' and loads the related data
		/// that table needs. The four archive tables need nothing here because getMatchingRecord
		/// loads them. Patron, multrel and artist tables are queried now and read later by
		/// GetFieldValue and the nucmc functions. Example: 'artist order
		/// author_nam(biblio.author_nam)' gives the table artist and loads the artists whose
		/// Author_nam equals the current biblio's author_nam.
		/// </summary>
		private string selectTable(string tableNameCommand)
		{
			tableNameCommand = tableNameCommand.ToLower().Trim();
			string tableName = "";
			string recordNbr = "";
			string orderByField = "";
			string multrelCode = "";

			#region Gets parameters

			// The table name is the text before the first space, so the command must contain a
			// space after it.
			tableName = tableNameCommand.Substring(0, tableNameCommand.IndexOf(" "));
			orderByField = tableNameCommand.Substring(tableNameCommand.IndexOf("order ") + 6);
			int multrelCodeIndex = orderByField.IndexOf(" ");
			if (multrelCodeIndex > -1)
			{
				orderByField = tableNameCommand.Substring(0, multrelCodeIndex);
			}
			// Everything after the first '(' becomes recordNbr, the closing parenthesis included;
			// GetFieldValue strips it when resolving the key.
			int parenIndex = tableNameCommand.IndexOf("(");
			if (parenIndex > -1)
			{
				recordNbr = tableNameCommand.Substring(parenIndex + 1);
			}

			string keyvalue = GetFieldValue(recordNbr);
			#endregion

			switch (tableName)
			{
				case "group":
				case "series":
				case "fileunit":
				case "biblio":
					break;
				case "patron":
                    patron = new Patron();
                    patron.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					patron.Where.Patron_nbr.Value = recordNbr.Replace("'", "");
					patron.Where.Patron_nbr.Operator = WhereParameter.Operand.Equal;
                    patron.Query.Load();
					break;
				// Multrel tables filter on the record id kept for their level and on a type
				// number. That number is converted from recordNbr's text from the first quote
				// onward, with quotes removed; text that is not a plain integer makes
				// Convert.ToInt32 throw.
				case "multrelgroup":
                    suppGroup = new Supplementals.SupplementalDataGroup(EntityTableNames.Group);
                    suppGroup.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					suppGroup.Where.Record_id.Value = mGroupRecordID;
					suppGroup.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					multrelCode = recordNbr.Substring(recordNbr.IndexOf("'"));
					multrelCode = multrelCode.Replace("'", "");
					suppGroup.Where.Type_nbr.Value = Convert.ToInt32(multrelCode);
					suppGroup.Query.Load();
					break;
				case "multrelseries":
                    suppSeries = new Supplementals.SupplementalDataSeries(EntityTableNames.Series);
                    suppSeries.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					suppSeries.Where.Record_id.Value = mSeriesRecordID;
					suppSeries.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					multrelCode = recordNbr.Substring(recordNbr.IndexOf("'"));
					multrelCode = multrelCode.Replace("'", "");
					suppSeries.Where.Type_nbr.Value = Convert.ToInt32(multrelCode);
					suppSeries.Query.Load();
					break;
				case "multrelfileunit":
                    suppFileUnit = new Supplementals.SupplementalDataFileUnit(EntityTableNames.FileUnit);
                    suppFileUnit.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					suppFileUnit.Where.Record_id.Value = mFileUnitRecordID;
					suppFileUnit.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					multrelCode = recordNbr.Substring(recordNbr.IndexOf("'"));
					multrelCode = multrelCode.Replace("'", "");
					suppFileUnit.Where.Type_nbr.Value = Convert.ToInt32(multrelCode);
					suppFileUnit.Query.Load();
					break;
				case "multrelbiblio":
                    suppBiblio = new Supplementals.SupplementalDataBiblio(EntityTableNames.Biblio);
                    suppBiblio.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					suppBiblio.Where.Record_id.Value = mBiblioRecordID;
					suppBiblio.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					multrelCode = recordNbr.Substring(recordNbr.IndexOf("'"));
					multrelCode = multrelCode.Replace("'", "");
					suppBiblio.Where.Type_nbr.Value = Convert.ToInt32(multrelCode);
					suppBiblio.Query.Load();
					break;
				case "artist":
                    artistData = new ArtistData();
                    artistData.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
					artistData.Where.Author_nam.Value = keyvalue;
					artistData.Where.Author_nam.Operator = WhereParameter.Operand.Equal;
					artistData.Query.Load();
					break;
			}
			return tableName;
		}

		/// <summary>
		/// Streams template lines to the output until one contains findString or its closing form
		/// (&lt;%% turned into &lt;%%/). For an opening marker it writes the text before the
		/// marker, saves the text after the first %%&gt; in leftOver, and returns the command
		/// inside the tag plus a trailing space. Example: '&lt;p&gt;&lt;%%FILE-group order
		/// group_nbr%%&gt;' writes &lt;p&gt; and returns 'group order group_nbr '. A closing marker
		/// returns an empty string.
		/// </summary>
		private string WriteUntilString(string findString)
		{
			string endFindString = findString.Replace("<%%", "<%%/");
			string tempString = templateReader.ReadLine();
			string lsRemainder = "";
			while (tempString.ToLower().IndexOf(findString.ToLower()) == -1
				&& tempString.ToLower().IndexOf(endFindString.ToLower()) == -1 && (!templateReader.EndOfStream))
			{
				WriteLine(tempString);
				tempString = templateReader.ReadLine();
			}
			// Checked before the marker tests, so once the reader is exhausted the result is empty
			// even if the last line held a marker, and that line is not written.
			if (templateReader.EndOfStream)
			{
				return "";
			}
			if (tempString.ToLower().IndexOf(endFindString.ToLower()) > -1)
			{
				int index = tempString.ToLower().IndexOf(endFindString.ToLower()) + 3;
				lsRemainder = tempString.Substring(index);
				WriteLine(lsRemainder);
				return "";
			}
			if (tempString.ToLower().IndexOf(findString.ToLower()) > -1)
			{
				int index = tempString.ToLower().IndexOf("%%>") + 3;
				if (index > -1)
				{
					leftOver = tempString.Substring(index);
				}
			}
			WriteLine(tempString.Substring(0, tempString.ToLower().IndexOf(findString.ToLower())));
			int i = tempString.ToLower().IndexOf(findString.ToLower()) + findString.Length;
			int j = tempString.ToLower().IndexOf("%%>", i + findString.Length);
			string iCommand = tempString.Substring(i, j - i).Trim() + " ";
			return iCommand;
		}

		#region Basic Input/Output functions

		/// <summary>
		/// Final gate for every rendered line. Nothing is written while an if block is suppressed.
		/// Placeholders are expanded by AdjustLine. Lines that end up empty, or that contain
		/// &lt;&lt;suppress line&gt;&gt; in any case, are dropped, so lines holding only commands
		/// leave no blank line.
		/// </summary>
		private void WriteLine(string line)
		{
			if (supressOutputForABlock)
			{
				return;
			}
			line = AdjustLine(line);
			if (line != string.Empty)
			{
				if (line.ToLower().IndexOf("<<suppress line>>") == -1)
				{
					outputWriter.WriteLine(line);
				}
			}
		}

		#endregion

		/// <summary>
		/// Replaces each &lt;%%expression%%&gt; from left to right with the result of
		/// TranslateExpression. Example: 'Title: &lt;%%upper(group.group_nam)%%&gt;' becomes
		/// 'Title: ' followed by the group name in upper case. An opening &lt;%% with no %%&gt;
		/// after it stops expansion and leaves the rest as written. Stray %%&gt; sequences are
		/// removed at the end.
		/// </summary>
		private string AdjustLine(string line)
		{
			string returnString = "";
			string valueString = "";
			while (line.IndexOf("<%%") > -1)
			{
				if (line.IndexOf("%%>") == -1)
				{
					break;
				}
				valueString = line.Substring(line.IndexOf("<%%") + 3, line.IndexOf("%%>") - line.IndexOf("<%%") - 3);
				valueString = TranslateExpression(valueString);
				// For outputs whose name contains .sgmt, a blank line inside a value becomes a
				// paragraph break between </p> and <p> tags.
				if (valueString.IndexOf(Environment.NewLine + Environment.NewLine) > -1)
				{
					if (outFile.ToLower().IndexOf(".sgmt") > -1)
					{
						valueString = valueString.Replace(Environment.NewLine + Environment.NewLine, "</p>" + Environment.NewLine + "<p>");
					}
				}
				else
				{
					if (outFile.ToLower().IndexOf(".sgmt") > -1)
					{
						valueString = valueString.Replace(Environment.NewLine + Environment.NewLine, "\\par" + Environment.NewLine + "\\par");
					}
				}
				returnString = returnString + line.Substring(0, line.IndexOf("<%%")) + valueString;
				line = line.Substring(line.IndexOf("%%>") + 3);
			}
			returnString = returnString + line;
			// Escaping runs after substitution, so ampersands from both the template text and the
			// field values are escaped.
			if (xmlTranslate)
			{
				returnString = returnString.Replace("&", "&amp;");
			}
			returnString = returnString.Replace("%%>", "");
			return returnString;
		}

		/// <summary>
		/// Applies settings from a command expression such as
		/// command('generateclosinglevels=.t.;closinglength=3'). The two characters after '(' and
		/// before ')' are skipped, which drops the quotes; pairs are then split on ';' and '='.
		/// Keys match case-insensitively, prefix and suffix values are kept exactly, a non-numeric
		/// closinglength falls back to 2, and unknown keys are ignored.
		/// </summary>
		private void doCommand(string exp)
		{
			int index1, index2;
			index1 = exp.IndexOf("(") + 2;
			index2 = exp.IndexOf(")") - 2;
			string parms = exp.Substring(index1, index2 - index1 + 1);
			string[] parmArray = parms.Split(';');
			foreach (string oneParm in parmArray)
			{
				string[] subParm = oneParm.Split('=');
				switch (subParm[0].ToLower())
				{
					case "generateclosinglevels":
						if (subParm[1].ToLower() == ".t." || subParm[1].ToLower() == "true")
						{
							this.generateClosinglevels = true;
						}
						else
						{
							this.generateClosinglevels = false;
						}
						break;
					case "closinglength":
						try
						{
							this.closingLength = Convert.ToInt32(subParm[1]);
						}
						catch
						{
							this.closingLength = 2;
						}
						break;
					case "closelevelprefix":
						this.closeLevelPrefix = subParm[1];
						break;
					case "closelevelsuffix":
						this.closeLevelSuffix = subParm[1];
						break;
				}
			}
		}

		#region expression translator

		/// <summary>
		/// Evaluates one placeholder's text. Special forms are matched by substring in a fixed
		/// order, and the order matters: getseriestitle is tested before seriestitle, which it
		/// contains, and the year, month and day forms before plain date(). Anything else is
		/// treated as '+'-joined parts. These are quoted literals, table.field references resolved
		/// by GetFieldValue, or bare function words passed to AddModifiers with an empty value.
		/// </summary>
		private string TranslateExpression(string exp)
		{
			// Any placeholder containing the word command or runcmd is applied as settings and
			// produces no text.
			if (exp.ToLower().IndexOf("command") > -1 || exp.ToLower().IndexOf("runcmd") > -1)
			{
				doCommand(exp);
				return "";
			}
			if (exp.ToLower() == "archivallevel")
			{
				// Example: depth 3 with closingLength 2 is formatted with the pattern 00 and gives
				// 03.
				return archivalLevelNumber.ToString("0000000000".Substring(0, this.closingLength));
			}
			// FILE markers kept inside the per-table template parts produce no text here.
			if (exp.ToLower().IndexOf("file-") > -1)
			{
				return "";
			}
			if (exp.ToLower().IndexOf("year(date())") > -1)
			{
				return AddModifiers(System.DateTime.Now.Year.ToString(), exp);
			}
			if (exp.ToLower().IndexOf("month(date())") > -1)
			{
				return AddModifiers(System.DateTime.Now.Month.ToString(), exp);
			}
			if (exp.ToLower().IndexOf("day(date())") > -1)
			{
				return AddModifiers(System.DateTime.Now.Day.ToString(), exp);
			}
			if (exp.ToLower().IndexOf("date()") > -1)
			{
				return AddModifiers(System.DateTime.Now.ToShortDateString(), exp);
			}
            if (exp.ToLower().IndexOf("serieslevel(") > -1)
            {
                // The argument is a table.field reference when it contains a dot, otherwise a
                // literal with its quotes stripped. seriesdesc and seriestitle below read their
                // argument the same way.
                String tryMe = exp.Substring(exp.IndexOf("(") + 1);
                tryMe = tryMe.Replace(")", "");
                if (tryMe.IndexOf(".") > -1)
                {
                    tryMe = GetFieldValue(tryMe);
                }
                else
                {
                    tryMe = tryMe.Replace("'", "").Replace("\"", "");
                }
                return funcSeriesLevel(tryMe);
            }
			if (exp.ToLower().IndexOf("getimagefilename") > -1)
			{
				string linkFieldName = "";
				// Only these master tables have an image link column; any other master produces no
				// image name.
				switch (entity.MasterEntityTableName.ToLower())
				{
					case "fileunit":
						linkFieldName = ((FileUnitEntities)entity).ImageLinkColumn;
						break;
					case "biblio":
						linkFieldName = ((BiblioEntities)entity).ImageLinkColumn;
						break;
					case "series":
						linkFieldName = ((SeriesEntities)entity).ImageLinkColumn;
						break;
					case "group":
						linkFieldName = ((GroupEntities)entity).ImageLinkColumn;
						break;
					case "objects":
						linkFieldName = ((ObjectsEntities)entity).ImageLinkColumn;
						break;
					default:
						return "";
				}
				if (linkFieldName != string.Empty)
				{
					// The first use loads at most one row, then sets Top back to -1 for the keyed
					// lookups that follow.
					if (imagingData == null)
					{
						imagingData = new ImagingData();
						imagingData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
						imagingData.Query.Top = 1;
						imagingData.Query.Load();
						imagingData.Query.Top = -1;
					}
					// The key is the link column of the current entity row. Each loaded image row
					// contributes the first subfield of its image_desc, one per line, with
					// [InternalFullPath] replaced by the configured internal path and no newline
					// after the last.
					string LinkFieldValue = entity.EntityForLoading.DefaultView[CurrentRecordPointer][linkFieldName].ToString();
					string returnValue = "";
					imagingData.Where.WhereClauseReset();
					imagingData.Where.Image_key.Value = LinkFieldValue;
					imagingData.Where.Image_key.Operator = WhereParameter.Operand.Equal;
					imagingData.Where.Image_key.Conjuction = WhereParameter.Conj.And;
					imagingData.Query.Load();
					if (imagingData.DefaultView.Count > 0)
					{
						foreach (DataRow imageView in imagingData.DefaultView.Table.Rows)
						{
							string imageLink = FormattedMemoTools.GetSubFieldValue(imageView["image_desc"].ToString(), 0);
							imageLink = imageLink.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
							returnValue += imageLink + Environment.NewLine;
						}
					}
					if (returnValue.EndsWith(Environment.NewLine))
					{
						returnValue = returnValue.Substring(0, returnValue.Length - Environment.NewLine.Length);
					}
					return returnValue;
				}
				else
				{
					return "";
				}
			}
			if (exp.ToLower().IndexOf("getseriestitle") > -1)
			{
				string series_nbr = "";
				string group_nbr = "";
				string fields = "";
				if (exp.IndexOf("(") > -1)
				{
					fields = exp.Substring(exp.IndexOf("(") + 1);
					fields = fields.Replace(")", "");
				}
				// Only file unit and biblio masters supply both numbers; other masters query with
				// empty numbers.
				switch (entity.MasterEntityTableName.ToLower())
				{
					case "fileunit":
					case "biblio":
						group_nbr = entity.EntityForLoading.DefaultView[CurrentRecordPointer]["group_nbr"].ToString().Trim();
						series_nbr = entity.EntityForLoading.DefaultView[CurrentRecordPointer]["series_nbr"].ToString().Trim();
						break;
				}
				return getSeriesTitle(group_nbr, series_nbr, fields);
			}
			if (exp.ToLower().IndexOf("getgrouptitle") > -1)
			{
				string group_nbr = "";
				string fields = "";
				if (exp.IndexOf("(") > -1)
				{
					fields = exp.Substring(exp.IndexOf("(") + 1);
					fields = fields.Replace(")", "");
				}
				switch (entity.MasterEntityTableName.ToLower())
				{
					case "series":
					case "fileunit":
					case "biblio":
						group_nbr = entity.EntityForLoading.DefaultView[CurrentRecordPointer]["group_nbr"].ToString().Trim();
						break;
				}
				return getGroupTitle(group_nbr, fields);
			}
			if (exp.ToLower().IndexOf("seriesdesc") > -1)
			{
				String tryMe = exp.Substring(exp.IndexOf("(") + 1);
				tryMe = tryMe.Replace(")", "");
				if (tryMe.IndexOf(".") > -1)
				{
					tryMe = GetFieldValue(tryMe);
				}
				else
				{
					tryMe = tryMe.Replace("'", "").Replace("\"", "");
				}
				return funcSeriesDescription(tryMe);
			}
			if (exp.ToLower().IndexOf("seriestitle") > -1)
			{
				String tryMe = exp.Substring(exp.IndexOf("(") + 1);
				tryMe = tryMe.Replace(")", "");
				if (tryMe.IndexOf(".") > -1)
				{
					tryMe = GetFieldValue(tryMe);
				}
				else
				{
					tryMe = tryMe.Replace("'", "").Replace("\"", "");
				}
				return funcSeriesTitle(tryMe);
			}
			try
			{
				// Example: 'Box ' + fileunit.fileunit_nbr yields Box followed by the file unit
				// number. A literal is the text between the first two matching quotes of its part.
				String[] stringParts = exp.Split('+');
				string returnString = "";
				foreach (string onePart in stringParts)
				{
					string quote = "";
					if (onePart.Trim().StartsWith("'") || onePart.Trim().StartsWith("\""))
					{
						quote = onePart.Trim().Substring(0, 1);
					}
					if (quote != string.Empty)
					{
						int pos1 = onePart.IndexOf(quote);
						int pos2 = onePart.IndexOf(quote, pos1 + 1);
						if (pos2 > pos1 && pos1 > -1)
						{
							returnString += onePart.Substring(pos1 + 1, pos2 - pos1 - 1);
						}
					}
					else if (onePart.IndexOf(".") > -1)
					{
						returnString += GetFieldValue(onePart);
					}
					else if (onePart.ToLower().IndexOf("nucmcpark") > -1 || onePart.ToLower().IndexOf("nucmcperson") > -1 || onePart.ToLower().IndexOf("nucmcaddr") > -1
						|| onePart.ToLower().IndexOf("nucmcemail") > -1)
					{
						// When no patron row is loaded, the part is wrapped in zzz markers and the
						// patron text is still appended after them.
						if (patron.DefaultView.Count == 0)
						{
							returnString = returnString + "zzz" + onePart + "zzz";
						}
						returnString = returnString + AddModifiers("", onePart);
					}
					else
					{
						returnString = returnString + AddModifiers("", onePart);
					}
				}
                return returnString;
			}
			catch
			{
				return "zzz" + exp + "zzz";
			}
		}

        /// <summary>
        /// Resolves a table.field reference that may be wrapped in functions, then applies
        /// AddModifiers with the whole expression. The table is the word before the first dot,
        /// after the last '(' or ','. The field is the word after the dot, cut at ',', ')', '&gt;',
        /// '&lt;' or '='. Example: 'alltrim(series.series_nam)' reads series_nam and trims it. Any
        /// failure returns an empty string.
        /// </summary>
        private string GetFieldValue(string exp)
        {
            if (exp == string.Empty)
            {
                return ("");
            }

            try
            {
                string value = "";
				string literalID = exp.Substring(0, exp.IndexOf("."));
				int lastOpenParen = literalID.LastIndexOf("(");
				if (lastOpenParen > -1)
				{
					literalID = literalID.Substring(lastOpenParen + 1);
				}
				int lastCommaIndex = literalID.LastIndexOf(",");
				if (lastCommaIndex > -1)
				{
					literalID = literalID.Substring(lastCommaIndex + 1);
				}
				literalID = literalID.Trim();
				literalID = literalID.Replace("'", "").Replace("\"", "");

				string fieldName = exp.Substring(exp.IndexOf(".") + 1);
				int fieldEnd = fieldName.IndexOf(",");
				if (fieldEnd > -1)
				{
					fieldName = fieldName.Substring(0, fieldEnd);
				}
				fieldEnd = fieldName.IndexOf(")");
				if (fieldEnd > -1)
				{
					fieldName = fieldName.Substring(0, fieldEnd);
				}
				fieldEnd = fieldName.IndexOf(">");
				if (fieldEnd > -1)
				{
					fieldName = fieldName.Substring(0, fieldEnd);
				}
				fieldName = fieldName.Replace(")", "").Replace("'", "").Replace("\"", "");
				fieldEnd = fieldName.IndexOf("<");
				if (fieldEnd > -1)
				{
					fieldName = fieldName.Substring(0, fieldEnd);
				}
				fieldEnd = fieldName.IndexOf("=");
				if (fieldEnd > -1)
				{
					fieldName = fieldName.Substring(0, fieldEnd);
				}

				// hierarchy reads the current sorted hierarchy row. group, artist and patron read
				// row 0 of their loaded data. Any unrecognised prefix reads the master entity's
				// current row.
				switch (literalID.ToLower())
				{
					case "hierarchy":
						if (hierDataSet.Tables[0].DefaultView.Count > 0)
						{
							value = value + AddModifiers(hierDataSet.Tables[0].DefaultView[archivalIndex][fieldName].ToString().TrimEnd(), exp);
						}
						break;
					case "group":
						if (group.DefaultView.Count > 0)
						{
							value = value + AddModifiers(group.DefaultView[0][fieldName].ToString().TrimEnd(), exp);
						}
						break;
					case "series":
						// biblio is assigned only in buildWorkFiles. So in hierarchical mode
						// series, fileunit and biblio come from the record getMatchingRecord
						// loaded, and in simple mode from the master entity's current row.
						if (biblio != null)
						{
							if (series.DefaultView.Count > 0)
							{
								value = value + AddModifiers(series.DefaultView[0][fieldName].ToString().TrimEnd(), exp);
							}
						}
						else
						{
							value = value + AddModifiers(entity.EntityForLoading.DefaultView[CurrentRecordPointer][fieldName].ToString().Trim(), exp);
						}
						break;
					case "fileunit":
						if (biblio != null)
						{
							if (fileunit.DefaultView.Count > 0)
							{
								value = value + AddModifiers(fileunit.DefaultView[0][fieldName].ToString().Trim(), exp);
							}
						}
						else
						{
							value = value + AddModifiers(entity.EntityForLoading.DefaultView[CurrentRecordPointer][fieldName].ToString().Trim(), exp);
						}
						break;
					case "biblio":
						if (biblio != null)
						{
							if (biblio.DefaultView.Count > 0)
							{
								value = value + AddModifiers(biblio.DefaultView[0][fieldName].ToString().TrimEnd(), exp);
							}
						}
						else
						{
							value = value + AddModifiers(entity.EntityForLoading.DefaultView[CurrentRecordPointer][fieldName].ToString().TrimEnd(), exp);
						}
						break;
					case "artist":
                        if (artistData.DefaultView.Count > 0)
						{
							value = value + AddModifiers(artistData.DefaultView[0][fieldName].ToString().TrimEnd(), exp);
						}
						break;
					case "patron":
						if (patron.DefaultView.Count > 0)
						{
							value = value + AddModifiers(patron.DefaultView[0][fieldName].ToString().TrimEnd(), exp);
						}
						break;
					default:
						value = value + AddModifiers(entity.EntityForLoading.DefaultView[CurrentRecordPointer][fieldName].ToString().TrimEnd(), exp);
						break;
				}
				return value;
            }
            catch
            {
				return "";
            }
        }

		/// <summary>
		/// Counts the supplemental rows of one type for one record. MultTable, such as
		/// multrelseries, names both the supplemental kind (what remains after removing multrel and
		/// quotes) and the connection-string key. An empty kind returns 0.
		/// </summary>
		private int GetNMlt(int type_nbr, string MultTable, int recID)
		{
			string mltTypeName = MultTable.ToLower().Replace("multrel", "");
			mltTypeName = mltTypeName.Replace("\"", "");
			if (mltTypeName == string.Empty)
			{
				return 0;
			}
			SupplementalDataBase mltData = Supplementals.SupplementalDataFactory.Create(mltTypeName, dataDirectoryInfo);
			mltData.ConnectionString = dataDirectoryInfo.ConnectionStrings[MultTable.Replace("\"", "")];
			mltData.LoadByIdAndTypeNbr(recID, type_nbr);
			return mltData.DefaultView.Count;
		}

		/// <summary>
		/// Applies the function words found anywhere in expression to Value, in a fixed order:
		/// counts, memo subfields, the two iif forms, trims, case, date parts, paragraph tags,
		/// strtran, patron blocks, date, left and substr. Tests are plain substring checks, so any
		/// occurrence of a word triggers its function. Later steps may overwrite or transform
		/// earlier results.
		/// </summary>
		private string AddModifiers(string Value, string expression)
		{
			string returnValue = Value;
			// get_nmlt(type,table) reads the record id from Value and replaces Value with the
			// matching row count. The iif(get_nmlt test below compares that count.
			if (expression.ToLower().IndexOf("get_nmlt") > -1)
			{
				int recID = Convert.ToInt32(Value);
				int index = expression.ToLower().IndexOf("get_nmlt") + 9;
				int end = expression.IndexOf(")", index);
				string[] parms = expression.Substring(index, end - index).Split(',');
				int nml = GetNMlt(Convert.ToInt32(parms[0]), parms[1], recID);
				Value = nml.ToString();
			}
			if (expression.ToLower().IndexOf("fmtmemog") > -1)
			{
				returnValue = fmtmemogFunction(expression, Value);
			}
			int startIndex = 0;
			int endIndex = 0;
			string trueParm = "";
			string falseParm = "";
			// Example: with a count of 2 in Value, the text '...>0,'Yes','No')' picks the text
			// between the two commas after the first '>' and returns Yes; a count of 0 returns No.
			if (expression.ToLower().IndexOf("iif(get_nmlt") > -1)
			{
				int nextpos = expression.IndexOf(">");
				startIndex = expression.IndexOf(",", nextpos + 1);
				endIndex = expression.IndexOf(",", startIndex + 1);
				trueParm = expression.Substring(startIndex + 1, endIndex - startIndex - 1);
				trueParm = trueParm.Replace("'", "").Replace("\"", "");
				falseParm = expression.Substring(endIndex + 1);
				if (falseParm.IndexOf(")") > -1)
				{
					falseParm = falseParm.Substring(0, falseParm.IndexOf(")"));
				}
				falseParm = falseParm.Replace("'", "").Replace("\"", "");
				if (Convert.ToInt32(Value) > 0)
				{
					returnValue = trueParm;
				}
				else
				{
					returnValue = falseParm;
				}

			}
			// Handles iif(empty(x),a,b) and iif(!empty(x),a,b). Inner fmtmemog and substr calls
			// are evaluated first and replaced by quoted results whose commas and ')' are masked
			// as [[ and ]]. That way the comma and parenthesis searches below see only the iif's
			// own separators. Example: iif(!empty('Smith'),'Yes','No') finds emptyTest Smith, sees
			// the '!' and returns Yes.
			if (expression.ToLower().IndexOf("iif(") > -1 && expression.ToLower().IndexOf("empty") > -1)
			{
				String tStr = expression;
				while (tStr.ToLower().IndexOf("fmtmemog") > -1)
				{
					int index = tStr.ToLower().IndexOf("fmtmemog");
					int indexEnd = tStr.IndexOf(")", index + 1);
					string tStr2 = tStr.Substring(index, indexEnd - index + 1);
					string tryMe = fmtmemogFunction(tStr2, Value);
					tStr = tStr.Substring(0, index) + "'" + tryMe.Replace(",", "[[").Replace(")", "]]") + "'" + tStr.Substring(indexEnd + 1);
				}
				while (tStr.ToLower().IndexOf("substr") > -1)
				{
					int index = tStr.ToLower().IndexOf("substr");
					int indexEnd = tStr.IndexOf(")", index + 1);
					string tStr2 = tStr.Substring(index, indexEnd - index + 1);
					string tryMe = tStr2.Substring(tStr2.IndexOf("(") + 1);
					tryMe = tryMe.Substring(0, tryMe.IndexOf(",")).Replace("'", "").Replace("\"", "");
					tryMe = substrFunction(tStr2, tryMe);
					tStr = tStr.Substring(0, index) + "'" + tryMe.Replace(",", "[[").Replace(")", "]]") + "'" + tStr.Substring(indexEnd + 1);
				}
				startIndex = tStr.IndexOf(",");
				endIndex = tStr.IndexOf(",", startIndex + 1);
				tStr = tStr.Replace("[[", ",");
				trueParm = tStr.Substring(startIndex + 1, endIndex - startIndex - 1);
				trueParm = trueParm.Replace("'", "").Replace("\"", "");
				if (trueParm.IndexOf(".") > -1)
				{
					trueParm = GetFieldValue(trueParm);
				}
				falseParm = tStr.Substring(endIndex + 1);
				falseParm = falseParm.Replace(")", "").Replace("'", "");
				if (falseParm.IndexOf(".") > -1)
				{
					falseParm = GetFieldValue(falseParm);
				}

				int emptyIndex = tStr.ToLower().IndexOf("empty(") + 6;
				int emptyIndexEnd = tStr.IndexOf(")");
				string emptyTest = tStr.Substring(emptyIndex, emptyIndexEnd - emptyIndex - 1).Replace("'", "").Replace("\"", "");

				tStr = tStr.Replace("]]", ")");
				// A '!' anywhere in the expression inverts the empty test.
				if (tStr.IndexOf("!") > -1)
				{
					if (emptyTest != string.Empty)
					{
						returnValue = trueParm;
					}
					else
					{
						returnValue = falseParm;
					}
				}
				else
				{
					if (emptyTest == string.Empty)
					{
						returnValue = trueParm;
					}
					else
					{
						returnValue = falseParm;
					}
				}
			}
			// Any expression containing trim, alltrim included, trims trailing spaces; alltrim
			// also trims leading ones.
			if (expression.ToLower().IndexOf("alltrim") > -1)
			{
				returnValue = returnValue.Trim();
			}
			if (expression.ToLower().IndexOf("trim") > -1)
			{
				returnValue = returnValue.TrimEnd();
			}
			if (expression.ToLower().IndexOf("lower") > -1)
			{
				returnValue = returnValue.ToLower();
			}
			if (expression.ToLower().IndexOf("upper") > -1)
			{
				returnValue = returnValue.ToUpper();
			}
			// These return at once and skip every step below.
			if (expression.ToLower().IndexOf("str(year(date(") > -1)
			{
				return System.DateTime.Now.Year.ToString();
			}
			if (expression.ToLower().IndexOf("str(month(date(") > -1)
			{
				return System.DateTime.Now.Month.ToString();
			}
			if (expression.ToLower().IndexOf("str(day(date(") > -1)
			{
				return System.DateTime.Now.Day.ToString();
			}
			// paratag wraps the value with a <p> tag on each side.
			if (expression.ToLower().IndexOf("paratag") > -1)
			{
				returnValue = "<p>" + returnValue + "<p>";
			}
			// strtran(x,old,new) replaces old with new in Value; chr(13) anywhere in the arguments
			// means the old text is a line break. Example: strtran(series.notes,'-','/') turns
			// every - into /.
			if (expression.ToLower().IndexOf("strtran") > -1)
			{
				int index = expression.ToLower().IndexOf("strtran");
				int parmStart = expression.IndexOf(",", index + 1);
				string strParm = expression.Substring(parmStart + 1);
				string oldString = "";
				if (strParm.ToLower().IndexOf("chr(13)") > -1)
				{
					oldString = Environment.NewLine;
				}
				else
				{
					strParm = strParm.Substring(0, strParm.IndexOf(")"));
					strParm = strParm.Replace("\"", "'");
					oldString = strParm.Substring(0, strParm.IndexOf(",")).Replace("'", "");
				}
				string newString = strParm.Substring(strParm.IndexOf(",") + 1).Replace("'", "");
				returnValue = Value.Replace(oldString, newString);
			}
			if (expression.ToLower().IndexOf("nucmcpark") > -1)
			{
				returnValue = funcNucmcPark();
			}
			if (expression.ToLower().IndexOf("nucmcperson") > -1)
			{
				returnValue = funcNucmcPerson();
			}
			if (expression.ToLower().IndexOf("nucmcaddr") > -1)
			{
				returnValue = funcNucmcAddr();
			}
			if (expression.ToLower().IndexOf("nucmcemail") > -1)
			{
				returnValue = funcNucmcEmail();
			}
			// Any expression containing date ends up as today's short date, replacing the result
			// built so far; left and substr may still shorten it.
			if (expression.ToLower().IndexOf("date") > -1)
			{
				returnValue = DateTime.Now.ToShortDateString();
			}
			// left(x,n) keeps the first n characters, taking n from between the last comma and the
			// last ')'. When the value is shorter than n, the exception is swallowed and the value
			// is kept whole.
			if (expression.ToLower().StartsWith("left("))
			{
				try
				{
					int parenOpen = expression.LastIndexOf(",");
					int parenClose = expression.LastIndexOf(")");
					string sLen = expression.Substring(parenOpen + 1, parenClose - (parenOpen + 1));
					int len = Convert.ToInt32(sLen);
					returnValue = returnValue.Substring(0, len);
				}
				catch
				{ }
			}
			// Only expressions that start with substr( are handled here; a substr nested inside
			// iif was resolved above.
			if (expression.ToLower().StartsWith("substr("))
			{
				returnValue = substrFunction(expression, returnValue);
			}
			return returnValue;
		}
		//=====================================================================================
		private string substrFunction(string expression, string returnString)
		{
			// Implements substr(x,start) and substr(x,start,length) with a 1-based start. The
			// number after the last comma is read first. If there is no earlier comma, or that
			// comma lies before an earlier ')', the number is the start. Otherwise it is the
			// length and the previous number is the start. With abcdef, substr(t.f,3) gives cdef
			// and substr(t.f,2,3) gives bcd. Any error returns the input unchanged.
			try
			{
				int index = expression.LastIndexOf(",");
				int index2 = expression.LastIndexOf(")");
				int index3 = expression.LastIndexOf(")", index2 - 1);
				string test = expression.Substring(index + 1, index2 - index - 1);
				int lenght = Convert.ToInt32(test);
				int index4 = expression.LastIndexOf(",", index - 1);
				if (index4 < index3 || index4 == -1)
				{
					lenght--;
					returnString = returnString.Substring(lenght);
				}
				else
				{
					string test2 = expression.Substring(index4 + 1, index - index4 - 1);
					int result = Convert.ToInt32(test2);
					result--;
					returnString = returnString.Substring(result, lenght);
				}
			}
			catch
			{
			}
			return returnString;
		}
		//=====================================================================================
		private string fmtmemogFunction(string expression, string Value)
		{
			// Evaluates fmtmemog(value,n). The digits after the call's last comma give n, and the
			// result is subfield n of the value (1-based, passed on as n-1), with self-documenting
			// text stripped by FormattedMemoTools. Example: fmtmemog(series.arrangemnt,2) returns
			// the second subfield.
			string temp = "";
			string tempString2 = expression;

			int index = tempString2.ToLower().IndexOf("fmtmemog");
			int end = tempString2.IndexOf(")", index + 1);
			tempString2 = tempString2.Substring(index, end - index + 1);
			int indexcomma = tempString2.LastIndexOf(",");
			temp = tempString2.Substring(indexcomma + 1);
			string num = "";
			for (int ll = 0; ll < temp.Length; ll++)
			{
				if (Alvavik.SystemFramework.RedString.IsStringDecimal(temp.Substring(ll, 1)) == false)
				{ break; }
				else
				{ num = num + temp.Substring(ll, 1); }
			}
			int number = Convert.ToInt32(num);
			if (Value == "")
			{
				Value = tempString2.Substring(index + 9);
				Value = Value.Substring(0, Value.LastIndexOf(","));
			}

			return FormattedMemoTools.StripSelfDocumenting(
			   (FormattedMemoTools.GetSubFieldValue(Value, (number - 1))));
		}
		//=====================================================================================
		private string funcNucmcPark()
		{
			// Builds a one-line RTF block from the loaded patron: Patron_cmp, then Patron_a5 and
			// Pat_state, each added after a comma when non-empty, ending with a line break and
			// another \par. Any exception yields an empty string.
			try
			{
                string returnString = "";
                if (patron.Patron_cmp != string.Empty)
                {
                    returnString += @"\par " + patron.Patron_cmp.Trim();
                }
                if (patron.Patron_a5 != string.Empty)
                {
                    returnString += ", " + patron.Patron_a5.Trim();
                }
                if (patron.Pat_state != string.Empty)
                {
                    returnString += ", " + patron.Pat_state;
                }
                returnString += Environment.NewLine + @"\par " + Environment.NewLine;
				return returnString;
			}
			catch
			{
				return "";
			}
		}
		//=====================================================================================
		private string funcNucmcPerson()
		{
			// Writes Patron_fst, Patron_lst and Pat_title as one \par line, but only when
			// Patron_cmp is non-empty; otherwise it returns only the closing line break and \par.
			try
			{
				string returnString = "";
				if (patron.Patron_cmp != string.Empty)
				{
                    returnString = @"\par " + patron.Patron_fst.Trim() + " " + patron.Patron_lst.Trim() + ", " + patron.Pat_title.Trim();
				}
				returnString = returnString + Environment.NewLine + @"\par " + Environment.NewLine;
				return returnString;
			}
			catch
			{
				return "";
			}
		}
		//=====================================================================================
		private string funcNucmcAddr()
		{
			// Builds RTF address lines. Patron_cmp, Patron_a1 and Patron_a5 each get their own
			// \par line. Pat_state follows Patron_a5 after a comma, or gets its own line when
			// Patron_a5 is empty. Pat_zip follows after a space, unless both Patron_a5 and
			// Pat_state are empty.
			try
			{
				string returnString = "";
				if (patron.Patron_cmp != string.Empty)
				{
					returnString = returnString + @"\par " + patron.Patron_cmp.Trim() + Environment.NewLine;
				}
				if (patron.Patron_a1 != string.Empty)
				{
					returnString = returnString + @"\par " + patron.Patron_a1.Trim() + Environment.NewLine;
				}
				if (patron.Patron_a5 != string.Empty)
				{
					returnString = returnString + @"\par " + patron.Patron_a5.Trim() + Environment.NewLine;
				}
				if (patron.Pat_state != string.Empty)
				{
					if (patron.Patron_a5 == string.Empty)
					{
						returnString = returnString + @"\par " + patron.Pat_state.Trim() + Environment.NewLine;
					}
					else
					{
						returnString = returnString + ", " + patron.Pat_state.Trim() + Environment.NewLine;
					}
				}
				if (patron.Pat_zip != string.Empty)
				{
					if (patron.Patron_a5 == string.Empty && patron.Pat_state == string.Empty)
					{
						returnString = returnString + @"\par " + patron.Pat_zip.Trim() + Environment.NewLine;
					}
					else
					{
						returnString = returnString + " " + patron.Pat_zip.Trim() + Environment.NewLine;
					}
				}
				returnString = returnString + Environment.NewLine + @"\par " + Environment.NewLine;
				return returnString;
			}
			catch
			{
				return "";
			}
		}
		//=====================================================================================
		private string funcNucmcEmail()
		{
			// Emits Patron_c1 on a \par line when Patron_cmp is non-empty, followed in every case
			// by a line break and \par.
			try
			{
				string returnString = "";
				if (patron.Patron_cmp != string.Empty)
				{
					returnString = @"\par " + patron.Patron_c1.Trim();
				}
				returnString = returnString + Environment.NewLine + @"\par " + Environment.NewLine;
				return returnString;
			}
			catch
			{
				return "";
			}
		}
		//=====================================================================================
		private string funcRomanNumber(int number, bool lowerCase)
		{
			// Converts digit by digit. The thousands digit repeats M, and each other digit uses
			// the one, four, five and nine patterns of its own letters. Example: 1994 splits into
			// 1, 9, 9, 4 and gives MCMXCIV; 0 gives an empty string. lowerCase returns the numeral
			// in lower case.
			string returnString = "";
			int tempNumber = 0;
			int thousands = 0;
			int hundreds = 0;
			int tens = 0;
			int ones = 0;
			string tempNumStr = number.ToString().Trim();
			if (tempNumStr.Length > 3)
			{
				thousands = Convert.ToInt32(tempNumStr.Substring(0, 1));
				hundreds = Convert.ToInt32(tempNumStr.Substring(1, 1));
				tens = Convert.ToInt32(tempNumStr.Substring(2, 1));
				ones = Convert.ToInt32(tempNumStr.Substring(3, 1));
			}
			else
			{
				if (tempNumStr.Length == 3)
				{
					hundreds = Convert.ToInt32(tempNumStr.Substring(0, 1));
					tens = Convert.ToInt32(tempNumStr.Substring(1, 1));
					ones = Convert.ToInt32(tempNumStr.Substring(2, 1));
				}
				else
				{
					if (tempNumStr.Length == 2)
					{
						tens = Convert.ToInt32(tempNumStr.Substring(0, 1));
						ones = Convert.ToInt32(tempNumStr.Substring(1, 1));
					}
					else
					{
						ones = Convert.ToInt32(tempNumStr.Substring(0, 1));
					}
				}
			}
			tempNumber = 0;
			for (; tempNumber < thousands; tempNumber++)
			{
				returnString = returnString + "M";
			}
			if (hundreds > 0)
			{
				if (hundreds < 4)
				{
					for (tempNumber = 0; tempNumber < hundreds; tempNumber++)
					{
						returnString = returnString + "C";
					}
				}
				else
				{
					if (hundreds == 4)
					{
						returnString = returnString + "CD";
					}
					else
					{
						if (hundreds == 5)
						{
							returnString = returnString + "D";
						}
						else
						{
							if (hundreds < 9)
							{
								returnString = returnString + "D";
								for (tempNumber = 5; tempNumber < hundreds; tempNumber++)
								{
									returnString = returnString + "C";
								}
							}
							else
							{
								returnString = returnString + "CM";
							}
						}
					}
				}
			}
			if (tens > 0)
			{
				if (tens < 4)
				{
					for (tempNumber = 0; tempNumber < tens; tempNumber++)
					{
						returnString = returnString + "X";
					}
				}
				else
				{
					if (tens == 4)
					{
						returnString = returnString + "XL";
					}
					else
					{
						if (tens == 5)
						{
							returnString = returnString + "L";
						}
						else
						{
							if (tens < 9)
							{
								returnString = returnString + "L";
								for (tempNumber = 5; tempNumber < tens; tempNumber++)
								{
									returnString = returnString + "X";
								}
							}
							else
							{
								returnString = returnString + "XC";
							}
						}
					}
				}
			}
			if (ones > 0)
			{
				if (ones < 4)
				{
					for (tempNumber = 0; tempNumber < ones; tempNumber++)
					{
						returnString = returnString + "I";
					}
				}
				else
				{
					if (ones == 4)
					{
						returnString = returnString + "IV";
					}
					else
					{
						if (ones == 5)
						{
							returnString = returnString + "V";
						}
						else
						{
							if (ones < 9)
							{
								returnString = returnString + "V";
								for (tempNumber = 5; tempNumber < ones; tempNumber++)
								{
									returnString = returnString + "I";
								}
							}
							else
							{
								returnString = returnString + "IX";
							}
						}
					}
				}
			}
			if (lowerCase)
			{
				return returnString.ToLower();
			}
			return returnString;
		}
		//=====================================================================================
		private string funcLetterNumber(int number, bool lowerCase)
		{
			// Maps 1 to A through 26 to Z, in lower case on request; 0 gives an empty string.
			// Example: 3 gives C.
			if (number == 0)
			{
				return "";
			}
			string tempAlphaNumber = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			if (lowerCase)
			{
				tempAlphaNumber = tempAlphaNumber.ToLower();
			}
			int firstPass = 0;
			int secondPass = 0;
			if (number > 26)
			{
				firstPass = number / 26;
				secondPass = number - (secondPass * 26) + 1;
				return tempAlphaNumber.Substring(firstPass - 1, 1) + tempAlphaNumber.Substring(secondPass, 1);
			}
			return tempAlphaNumber.Substring(number - 1, 1);
		}

		//=====================================================================================
		private string funcSeriesLevel(string SeriesNumber)
		{

			// Returns the outline prefix and description for the series record currently loaded:
			// the name, the inclusive dates, and the bulk dates in parentheses. The depth comes
			// from the number passed in, not from the record. The argument reset restarts all
			// counters and returns nothing.
			string seriesDesc = "";

			if (SeriesNumber.ToLower() == "reset")
			{
				next1 = 1;
				next2 = 1;
				next3 = 1;
				next4 = 1;
				lastLevel = 1;
				return "";
			}

			if (SeriesNumber == string.Empty)
			{
				return "";
			}
			seriesDesc = series.Series_nam.Trim();
			if (series.Inc_dte != string.Empty)
			{
				seriesDesc = seriesDesc + ", " + series.Inc_dte.Trim();
			}
			if (series.Bulk_dte != string.Empty)
			{
				seriesDesc = seriesDesc + " (bulk dates: " + series.Bulk_dte.Trim() + ")";
			}
			// Depth is one plus the number of dots after any '/', capped at 4. Example: 12/3.1.2
			// becomes 3.1.2, which is depth 3.
			int index = SeriesNumber.IndexOf("/");
			if (index > -1)
			{
				SeriesNumber = SeriesNumber.Substring(index + 1);
			}
			index = SeriesNumber.IndexOf(".");
			int levelCount = 1;
			while (index > -1)
			{
				levelCount++;
				SeriesNumber = SeriesNumber.Substring(index + 1);
				index = SeriesNumber.IndexOf(".");
			}
			if (levelCount > 4)
			{
				levelCount = 4;
			}
			// Climbing back to a shallower depth restarts every deeper counter. Example: after
			// depth 3, a depth-1 series resets next2 to next4 to 1, so the next sub-series is
			// lettered A again.
			if (lastLevel > levelCount)
			{
				switch (levelCount)
				{
					case 3:
						next4 = 1;
						break;
					case 2:
						next4 = 1;
						next3 = 1;
						break;
					case 1:
						next4 = 1;
						next3 = 1;
						next2 = 1;
						break;
				}
			}
			lastLevel = levelCount;
			if (seriesDesc != string.Empty)
			{
				return funcSerPrefix(levelCount) + seriesDesc;
			}
			return "";
		}
		/// <summary>
		/// Works like funcSeriesLevel, but numbers with serprefix and appends the first two
		/// Arrangemnt and Contents subfields of the series as paragraphs after the title, each
		/// followed by after().
		/// </summary>
		private string funcSeriesDescription(string SeriesNumber)
		{
			string outString = "";
			string fieldString = "";

			if (SeriesNumber.ToLower() == "reset")
			{
				next1 = 1;
				next2 = 1;
				next3 = 1;
				next4 = 1;
				lastLevel = 1;
				return "";
			}

            if (series.Series_nam.Trim() == string.Empty)
            {
                return "";
            }
            outString = outString + Environment.NewLine + before() + series.Series_nam.Trim();
            if (series.Inc_dte.Trim() != string.Empty)
            {
                outString = outString + ", " + series.Inc_dte.Trim();
            }
            if (series.Bulk_dte.Trim() != string.Empty)
            {
                outString = outString + " (bulk dates: " + series.Bulk_dte.Trim() + ")";
            }
            outString = outString + after();
            fieldString = formatpar(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(series.Arrangemnt, 0)));
			if (fieldString != string.Empty)
			{
				outString = outString + before() + fieldString + after();
			}
			fieldString = formatpar(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(series.Arrangemnt, 1)));
			if (fieldString != string.Empty)
			{
				outString = outString + before() + fieldString + after();
			}
			fieldString = formatpar(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(series.Contents, 0)));
			if (fieldString != string.Empty)
			{
				outString = outString + before() + fieldString + after();
			}
			fieldString = formatpar(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(series.Contents, 1)));
			if (fieldString != string.Empty)
			{
				outString = outString + before() + fieldString + after();
			}
			// Removes the last after(): 12 characters, which is its length when the newline is two
			// characters.
			outString = outString.Substring(0, outString.Length - 12);
			int index = SeriesNumber.IndexOf("/");
			if (index > -1)
			{
				SeriesNumber = SeriesNumber.Substring(index + 1);
			}
			index = SeriesNumber.IndexOf(".");
			int levelCount = 1;
			while (index > -1)
			{
				levelCount++;
				SeriesNumber = SeriesNumber.Substring(index + 1);
				index = SeriesNumber.IndexOf(".");
			}
			if (levelCount > 4)
			{
				levelCount = 4;
			}
			// Here the counters to reset depend on the previous depth, not the new one. Leaving
			// depth 3 resets next3 and next4; leaving depth 2 also resets next2.
			if (lastLevel > levelCount)
			{
				switch (lastLevel)
				{
					case 4:
						next4 = 1;
						break;
					case 3:
						next4 = 1;
						next3 = 1;
						break;
					case 2:
						next4 = 1;
						next3 = 1;
						next2 = 1;
						break;
				}
			}
			lastLevel = levelCount;
			outString = outString.Trim();
			if (outString != string.Empty)
			{
				return serprefix(levelCount) + outString;
			}
			return "";
		}
		

		/// <summary>
		/// Appends letter once per whole magnitude in value and subtracts it each time, leaving the
		/// remainder in value for the next smaller magnitude.
		/// </summary>
		private static string GenerateNumber(ref int value, int magnitude, char letter)
		{
			StringBuilder stringBuilder = new StringBuilder();
			while (value >= magnitude)
			{
				value -= magnitude;
				stringBuilder.Append(letter);
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Builds an additive numeral from the largest value to the smallest, then rewrites runs of
		/// four into subtractive pairs. Example: 1994 first gives MDCCCCLXXXXIIII, which the
		/// replacements turn into MCMXCIV. Values outside 1 to 5000 give an empty string.
		/// </summary>
		public static string romannumber(int intArabic)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (intArabic < 1 || intArabic > 5000)
			{
				return "";
			}
			stringBuilder.Append(GenerateNumber(ref intArabic, 1000, 'M'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 500, 'D'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 100, 'C'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 50, 'L'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 10, 'X'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 5, 'V'));
			stringBuilder.Append(GenerateNumber(ref intArabic, 1, 'I'));
			stringBuilder.Replace("IIII", "IV");
			stringBuilder.Replace("VIV", "IX");
			stringBuilder.Replace("XXXX", "XL");
			stringBuilder.Replace("LXL", "XC");
			stringBuilder.Replace("CCCC", "CD");
			stringBuilder.Replace("DCD", "CM");
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Index 0 of the table is a space, so 1 maps to A and 26 to Z. Above 26, two letters are
		/// produced: for 28 the quotient 1 gives A and 28 - 26 + 1 = 3 gives C, so the result is
		/// AC.
		/// </summary>
		private static string letternumber(int ncvtnumber)
		{
			string ucNumbers = " ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			if (ncvtnumber > 26)
			{
				int ncvtnumber20 = ncvtnumber / 26;
				ncvtnumber = ncvtnumber - (ncvtnumber20 * 26) + 1;
				return ucNumbers.Substring(ncvtnumber20, 1) + ucNumbers.Substring(ncvtnumber, 1);
			}
			else
			{
				return ucNumbers.Substring(ncvtnumber, 1);
			}
		}
		//=====================================================================================
		//=====================================================================================
		private string serprefix(int level)
		{
			// Emits the RTF paragraph prefix for an outline depth and advances that depth's
			// counter. Depth 1 uses roman numerals, depth 2 capital letters, depth 3 arabic
			// numbers and depth 4 small letters, each depth indented by a further 360 twips.
			// Example: the first depth-1 call raises next1 from 1 to 2 and prints I. and two
			// spaces. Other depths give an empty string and leave the counters alone.
			int preComma;
			int selectLevel = level;
			switch (selectLevel)
			{
				case 1:
					next1++;
					return @"\par \par \pard \ql \li360\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin360\itap0\pararsid1207534 {\insrsid1207534 " + romannumber(next1 - 1) + ".  }";
				case 2:
					next2++;
					return @"\par \par \pard \ql \li720\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin720\itap0\pararsid1207534 {\insrsid1207534 " + letternumber(next2 - 1) + ".  }";
				case 3:
					next3++;
					preComma = next3 - 1;
					return @"\par \par \pard \ql \li1080\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1080\itap0\pararsid1207534 {\insrsid1207534 " + preComma.ToString().Trim() + ".  }";
                case 4:
                    next4++;
                    return @"\par \par \pard \ql \li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1207534 {\insrsid1207534 " + letternumber(next4 - 1).ToLower() + ".  }";
                default:
                    return "";
			}
		}

		/// <summary>
		/// Returns an empty string, so parts in funcSeriesDescription get no leading text.
		/// </summary>
		private string before()
		{
			string before = "";
			return before;
		}

		/// <summary>
		/// Separator appended after each part by funcSeriesDescription: a line break and two \par
		/// paragraph marks.
		/// </summary>
		private string after()
		{
			string after = Environment.NewLine + @"\par \par ";
			return after;
		}

		/// <summary>
		/// Keeps the line breaks of memo text as RTF paragraphs by following each newline with
		/// \par.
		/// </summary>
		private string formatpar(string cstr)
		{
			return cstr.Replace(Environment.NewLine, Environment.NewLine + @"\par ");
		}

		//=====================================================================================
		private string funcSerPrefix(int level)
		{
			// Same numbering as serprefix, but uses funcRomanNumber and funcLetterNumber, adds a
			// -288 first-line indent, and leaves the number outside any brace group.
			string preComma;
			int selectLevel = level;
			switch (selectLevel)
			{
				case 1:
					next1++;
					return @"\par \par  \pard \ql \fi-288\li360\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin360\itap0\pararsid1207534 \insrsid1207534 " + funcRomanNumber((int)(next1 - 1), false) + ".  ";
				case 2:
					next2++;
					return @"\par \par \pard \ql \fi-288\li720\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin720\itap0\pararsid1207534 \insrsid1207534 " + funcLetterNumber((int)(next2 - 1), false) + ".  ";
				case 3:
					next3++;
					preComma = (next3 - 1).ToString();
					return @"\par \par \pard \ql \fi-288\li1080\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1080\itap0\pararsid1207534 \insrsid1207534 " + preComma + ".  ";
				case 4:
					next4++;
					return @"\par \par \pard \ql \fi-288\li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1207534 \insrsid1207534 " + funcLetterNumber(next4 - 1, true) + ".  ";
				default:
					return "";
			}
		}

		//=====================================================================================

		private string funcSeriesTitle(string SeriesNumber)
		{
			// Produces an italic title line for a series that has no file units in the hierarchy.
			// A series with file units, or with an empty name, produces nothing. The trailing }
			// closes the {\i group opened by seriesprefixTitle.
			string seriesTitle = "";
			if (series.Series_nam.Trim() == string.Empty)
			{
				return "";
			}
			if (funcIsFileUnitThere(SeriesNumber))
			{
				return "";
			}
			seriesTitle = Environment.NewLine + series.Series_nam.Trim();
			if (series.Inc_dte.Trim() != string.Empty)
			{
				seriesTitle = seriesTitle + ", " + series.Inc_dte.Trim();
			}
			if (series.Bulk_dte.Trim() != string.Empty)
			{
				seriesTitle = seriesTitle + " (bulk dates: " + series.Bulk_dte.Trim();
			}
			// Depth is not capped here, so depths above 4 get an empty prefix from
			// seriesprefixTitle.
			int decimalIndex = SeriesNumber.IndexOf("/");
			if (decimalIndex > -1)
			{
				SeriesNumber = SeriesNumber.Substring(decimalIndex);
			}
			decimalIndex = SeriesNumber.IndexOf(".");
			int seriesLevel = 1;
			while (decimalIndex > -1)
			{
				seriesLevel++;
				SeriesNumber = SeriesNumber.Substring(decimalIndex + 1);
				decimalIndex = SeriesNumber.IndexOf(".");
			}
			seriesTitle = seriesTitle.Trim();
			if (seriesTitle != string.Empty)
			{
				return seriesprefixTitle(seriesLevel) + seriesTitle + "}";
			}
			return "";
		}

		/// <summary>
		/// Temporarily filters the hierarchy view to the file unit rows of the given series number,
		/// then restores the previous filter so archivalIndex keeps pointing into the same rows.
		/// Quotes in the number are doubled for the filter expression, and null is treated as
		/// empty.
		/// </summary>
		private bool funcIsFileUnitThere(string Series)
		{
			bool found = false;
			String tryFilter = hierDataSet.Tables[0].DefaultView.RowFilter;
			hierDataSet.Tables[0].DefaultView.RowFilter = "EntityTableName='fileunit' and series_nbr = '" + (Series ?? "").Replace("'", "''") + "'";
			if (hierDataSet.Tables[0].DefaultView.Count > 0)
			{
				found = true;
			}
			hierDataSet.Tables[0].DefaultView.RowFilter = tryFilter;

			return found;
		}

		/// <summary>
		/// RTF prefix that opens an italic group at the indent for depths 1 to 4 and advances that
		/// depth's counter; no number is printed.
		/// </summary>
		private string seriesprefixTitle(int nlvl)
		{
			switch (nlvl)
			{
				case 1:
					next1++;
					return @"\par  \par  \pard \ql \fi-288\li360\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin360\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 2:
					next2++;
					return @"\par  \par \pard \ql \fi-288\li720\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin720\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 3:
					next3++;
					return @"\par  \par \pard \ql \fi-288\li1080\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1080\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 4:
					next4++;
					return @"\par  \par \pard \ql \fi-288\li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1207534 \insrsid1207534 {\i";
				default:
					return "";
			}
		}

		/// <summary>
		/// Same output and counter effect as seriesprefixTitle; funcFileUnitSection uses it.
		/// </summary>
		private string funcSeriesPrefix(int level)
		{
			int selectLevel = level;
			switch (selectLevel)
			{
				case 1:
					next1++;
					return @"\par  \par  \pard \ql \fi-288\li360\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin360\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 2:
					next2++;
					return @"\par  \par \pard \ql \fi-288\li720\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin720\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 3:
					next3++;
					return @"\par  \par \pard \ql \fi-288\li1080\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1080\itap0\pararsid1207534 \insrsid1207534 {\i";
				case 4:
					next4++;
					return @"\par  \par \pard \ql \fi-288\li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1207534 \insrsid1207534 {\i";
				default:
					return "";
			}
		}

		private string funcBefore()
		{
			string before = "";
			return before;
		}

		private string funcAfter()
		{
			string after = Environment.NewLine + "}";
			return after;
		}

		private string funcFormatPar(string stringField)
		{
			return stringField.Replace(Environment.NewLine, Environment.NewLine + @"\par ");
		}

		/// <summary>
		/// Bold RTF line 'number. title, origin' for the loaded file unit, leaving out an empty
		/// title or origin. An empty file unit number gives nothing.
		/// </summary>
		private string funcFileUnitDesc()
		{
			if (fileunit.Fileunit_nbr == string.Empty)
			{
				return "";
			}
			String fileDescription = Environment.NewLine + fileunit.Fileunit_nbr.Trim() + ".";
			if (fileunit.Title != string.Empty)
			{
				fileDescription = fileDescription + " " + fileunit.Title.Trim();
			}
			if (fileunit.Origin != string.Empty)
			{
				fileDescription = fileDescription + ", " + fileunit.Origin.Trim();
			}
			string prefix = @"\par \pard \ql \fi-288\li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1403506 {\b\insrsid1403506 ";
			string suffix = @"}\insrsid1403506";
			return prefix + fileDescription + suffix;
		}
		/// <summary>
		/// Notes of the loaded file unit in an indented RTF group, or nothing when the file unit
		/// number is empty.
		/// </summary>
		private string funcFileUnitNotes()
		{
			if (fileunit.Fileunit_nbr == string.Empty)
			{
				return "";
			}
			string prefix = @"\par \pard \ql \li1152\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1152\itap0\pararsid13784824 {\insrsid1207534\charrsid1403506 ";
			string suffix = @"}\insrsid1403506\charrsid1403506";
			string returnString = prefix + Environment.NewLine + fileunit.Notes.Trim() + suffix;
			return returnString;
		}

		/// <summary>
		/// Builds a file unit section: the series title in italics, then the file unit description
		/// and notes, joined by paraSeparator, under a prefix for the depth of the given number.
		/// reset restarts the four counters but, unlike the series functions, leaves lastLevel as
		/// it is.
		/// </summary>
		private string funcFileUnitSection(string FileUnitNumber)
		{
			if (FileUnitNumber.ToLower() == "reset")
			{
				next1 = 1;
				next2 = 1;
				next3 = 1;
				next4 = 1;
				return "";
			}
			string returnString = "";
			string temp = "";
			string paraSeparator = Environment.NewLine + @"\par \par ";
			returnString += temp + Environment.NewLine + "{\\i " + series.Series_nam;
			if (series.Inc_dte != string.Empty)
			{
				returnString = returnString + ", " + series.Inc_dte.Trim();
			}
			if (series.Bulk_dte != string.Empty)
			{
				returnString = returnString + " (bulk dates: " + series.Bulk_dte.Trim() + ")";
			}
			returnString = returnString + "}" + paraSeparator;
			string fieldTest = funcFormatPar(funcFileUnitDesc());
			if (fieldTest != string.Empty)
			{
				returnString = returnString + temp + fieldTest + paraSeparator;
			}
			fieldTest = funcFormatPar(fileunit.Notes);
			if (fieldTest != string.Empty)
			{
				returnString = returnString + temp + fieldTest + paraSeparator;
			}
			// Every part ends with paraSeparator, so cutting its length removes exactly the last
			// one.
			returnString = returnString.Substring(0, returnString.Length - paraSeparator.Length);
			int index = FileUnitNumber.IndexOf("/");
			if (index > -1)
			{
				FileUnitNumber = FileUnitNumber.Substring(index + 1);
			}
			index = FileUnitNumber.IndexOf(".");
			int levelCount = 1;
			while (index > -1)
			{
				levelCount++;
				FileUnitNumber = FileUnitNumber.Substring(index + 1);
				index = FileUnitNumber.IndexOf(".");
			}
			if (levelCount > 4)
			{
				levelCount = 4;
			}
			if (lastLevel > levelCount)
			{
				switch (lastLevel)
				{
					case 4:
						next4 = 1;
						break;
					case 3:
						next4 = 1;
						next3 = 1;
						break;
					case 2:
						next4 = 1;
						next3 = 1;
						next2 = 1;
						break;
				}
			}
			lastLevel = levelCount;
			returnString = returnString.Trim();
			if (returnString != string.Empty)
			{
				return funcSeriesPrefix(levelCount) + returnString;
			}
			return "";
		}
		//=====================================================================================
		private string funcSerPrefix2(int level)
		{
			// Same as funcSerPrefix without the first-line indent, and opens a brace group before
			// the number.
			string preComma;
			int selectLevel = level;
			switch (selectLevel)
			{
				case 1:
					next1++;
					return @"\par \par \pard \ql \li360\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin360\itap0\pararsid1207534 {\insrsid1207534 " + funcRomanNumber((int)(next1 - 1), false) + ".  ";
				case 2:
					next2++;
					return @"\par \par \pard \ql \li720\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin720\itap0\pararsid1207534 {\insrsid1207534 " + funcLetterNumber((int)(next2 - 1), false) + ".  ";
				case 3:
					next3++;
					preComma = (next3 - 1).ToString();
					return @"\par \par \pard \ql \li1080\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1080\itap0\pararsid1207534 {\insrsid1207534 " + preComma + ".  ";
				case 4:
					next4++;
					return @"\par \par \pard \ql \li1440\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin1440\itap0\pararsid1207534 {\insrsid1207534 " + funcLetterNumber(next4 - 1, true) + ".  ";
				default:
					return "";
			}
		}

		private string funcFormatParkAddr()
		{
			String fullAddress = funcNucmcAddr();
			return fullAddress.Substring(5); // drops the leading "\par " string
		}

		#endregion
		//*****************************************************************************
		#region Archives Functions

		private int buildWorkFiles()
		{
			// Creates the empty hierarchy set and the four level data objects, then fills the
			// hierarchy starting from the master entity's level and returns that level's depth
			// code.
			hierDataSet = new Archives.ArchivesHierDataSet();
			hierDataSet.DataSetName = "ArchivesHierDataSet";
			hierDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			hierDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			DataColumn[] _column0 = new DataColumn[2];
			_column0[0] = hierDataSet.ArchivesTree.ArchivalNbrColumn;
			_column0[1] = hierDataSet.ArchivesTree.Record_idColumn;
			hierDataSet.ArchivesTree.DefaultView.Sort = "ArchivalNbr, Record_id";
			// The tree table is keyed on ArchivalNbr plus Record_id, and DataTable rejects a
			// second row with the same pair.
			hierDataSet.ArchivesTree.PrimaryKey = _column0;
			group = new Archives.GroupData();
			group.ConnectionString = dataDirectoryInfo.ConnectionStrings["Group"];
			group.AddDefaultTreeColumns();
			series = new Archives.SeriesData();
			series.ConnectionString = dataDirectoryInfo.ConnectionStrings["Series"];
			series.AddDefaultTreeColumns();
			fileunit = new Archives.FileUnitData();
			fileunit.ConnectionString = dataDirectoryInfo.ConnectionStrings["FileUnit"];
			fileunit.AddDefaultTreeColumns();
			biblio = new Archives.BiblioData();
			biblio.ConnectionString = dataDirectoryInfo.ConnectionStrings["Biblio"];
			biblio.AddDefaultTreeColumns();
			// The switch is case-sensitive, so only lower-case master table names match; any other
			// name builds an empty hierarchy and returns 0.
			switch (entity.MasterEntityTableName)
			{
				case "group":
					LoadGroupAndDown();
					return 0;
				case "series":
					LoadSeriesAndDown();
					return 1;
				case "fileunit":
					LoadFileUnitAndDown();
					return 2;
				case "biblio":
					LoadBiblio();
					return 3;
			}
			return 0;
		}

		/// <summary>
		/// For each master group row, loads that group and merges it into the hierarchy. It then
		/// loads the group's series with their descendants, the file units filed directly under the
		/// group with an empty series number, and the biblio rows with empty series and file unit
		/// numbers.
		/// </summary>
		private void LoadGroupAndDown()
		{
			foreach (DataRow myRow in entity.EntityForLoading.DefaultView.Table.Rows)
			{
				group.Where.Record_id.Value = myRow["record_id"].ToString();
				group.Query.Load();
				oneDataSet = BuildOneDataSet();
				group.MergeIntoArchivesTreeData(oneDataSet, Convert.ToInt32(myRow["record_id"]), "GROUP");

				MergeToHierData();

				LoadSeriesAndDown(myRow["group_nbr"].ToString(), Convert.ToInt32(myRow["record_id"]));
				LoadFileUnitAndDown(myRow["group_nbr"].ToString(), "", Convert.ToInt32(myRow["record_id"]));
				LoadBiblio(myRow["group_nbr"].ToString(), "", "", Convert.ToInt32(myRow["record_id"]));
			}
		}

		/// <summary>
		/// Gives each merge a fresh, empty scratch set keyed like the hierarchy, so rows from an
		/// earlier merge are not copied again.
		/// </summary>
		private Archives.ArchivesHierDataSet BuildOneDataSet()
		{
			oneDataSet = new Archives.ArchivesHierDataSet();
			DataColumn[] _column0 = new DataColumn[2];
			_column0[0] = oneDataSet.ArchivesTree.ArchivalNbrColumn;
			_column0[1] = oneDataSet.ArchivesTree.Record_idColumn;
			oneDataSet.ArchivesTree.PrimaryKey = _column0;
			return oneDataSet;
		}

		/// <summary>
		/// Copies every row of the scratch set into the hierarchy, column by column by name; each
		/// scratch column must also exist in the hierarchy table.
		/// </summary>
		private void MergeToHierData()
		{
			foreach (DataRow myRow in oneDataSet.Tables[0].DefaultView.Table.Rows)
			{
				DataRow newRow = hierDataSet.Tables[0].DefaultView.Table.NewRow();
				foreach (DataColumn myColumn in oneDataSet.Tables[0].Columns)
				{
					newRow[myColumn.ColumnName] = myRow[myColumn.ColumnName];
				}
				hierDataSet.Tables[0].DefaultView.Table.Rows.Add(newRow);
			}
		}

		/// <summary>
		/// Series-rooted build. Each master series row is loaded and merged with -1 as the parent
		/// record id, followed by its file units and the biblio rows filed directly under it.
		/// </summary>
		private void LoadSeriesAndDown()
		{
			foreach (DataRow myRow in entity.EntityForLoading.DefaultView.Table.Rows)
			{
				series.Where.Record_id.Value = myRow["record_id"].ToString();
				series.Query.Load();
				oneDataSet = BuildOneDataSet();
				series.MergeIntoArchivesTreeData(oneDataSet, -1, "SERIES");

				MergeToHierData();

				LoadFileUnitAndDown(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), Convert.ToInt32(myRow["record_id"]));
				LoadBiblio(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), "", Convert.ToInt32(myRow["record_id"]));
			}
		}

		/// <summary>
		/// Loads every series of one group and merges them under RecordId. It then descends into
		/// each series' file units and into the biblio rows filed under the series with no file
		/// unit.
		/// </summary>
		private void LoadSeriesAndDown(string GroupKey, int RecordId)
		{
			series.Where.Group_nbr.Value = GroupKey;
			series.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			series.Query.Load();
			oneDataSet = BuildOneDataSet();
			series.MergeIntoArchivesTreeData(oneDataSet, RecordId, "SERIES");

			MergeToHierData();
			foreach (DataRow myRow in series.DefaultView.Table.Rows)
			{
				LoadFileUnitAndDown(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), Convert.ToInt32(myRow["record_id"]));
				LoadBiblio(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), "", Convert.ToInt32(myRow["record_id"]));
			}
		}

		/// <summary>
		/// Loads the file units that match the group and series numbers, where an empty series
		/// number selects those directly under the group. It merges them under RecordId, then loads
		/// the biblio rows of each.
		/// </summary>
		private void LoadFileUnitAndDown(string GroupKey, string SeriesKey, int RecordId)
		{
			fileunit.Where.Group_nbr.Value = GroupKey;
			fileunit.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			fileunit.Where.Series_nbr.Value = SeriesKey;
			fileunit.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
			fileunit.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
			fileunit.Query.Load();
			oneDataSet = BuildOneDataSet();
			fileunit.MergeIntoArchivesTreeData(oneDataSet, RecordId, "FILEUNIT");
			MergeToHierData();

			foreach (DataRow myRow in fileunit.DefaultView.Table.Rows)
			{
				LoadBiblio(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), myRow["fileunit_nbr"].ToString(), Convert.ToInt32(myRow["record_id"]));
			}
		}

		/// <summary>
		/// File-unit-rooted build. Each master file unit is loaded by record id and merged with
		/// parent id -1, followed by its biblio rows.
		/// </summary>
		private void LoadFileUnitAndDown()
		{
			foreach (DataRow myRow in entity.EntityForLoading.DefaultView.Table.Rows)
			{
				fileunit.Where.Record_id.Value = myRow["record_id"].ToString();
				fileunit.Query.Load();
				oneDataSet = BuildOneDataSet();
				fileunit.MergeIntoArchivesTreeData(oneDataSet, -1, "FILEUNIT");
				MergeToHierData();

				LoadBiblio(myRow["group_nbr"].ToString(), myRow["series_nbr"].ToString(), myRow["fileunit_nbr"].ToString(), Convert.ToInt32(myRow["record_id"]));
			}
		}

		/// <summary>
		/// Loads the biblio rows that match all three numbers, where empty numbers select rows
		/// attached higher up, and merges them under RecordId.
		/// </summary>
		private void LoadBiblio(string GroupKey, string SeriesKey, string FileUnitKey, int RecordId)
		{
			biblio.Where.Group_nbr.Value = GroupKey;
			biblio.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			biblio.Where.Series_nbr.Value = SeriesKey;
			biblio.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
			biblio.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
			biblio.Where.Fileunit_nbr.Value = FileUnitKey;
			biblio.Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
			biblio.Where.Fileunit_nbr.Conjuction = WhereParameter.Conj.And;
			biblio.Query.Load();
			oneDataSet = BuildOneDataSet();
			biblio.MergeIntoArchivesTreeData(oneDataSet, RecordId, "BIBLIO");
			MergeToHierData();
		}

		/// <summary>
		/// Biblio-rooted build: each master biblio row is loaded by record id and merged with
		/// parent id -1.
		/// </summary>
		private void LoadBiblio()
		{
			foreach (DataRow myRow in entity.EntityForLoading.DefaultView.Table.Rows)
			{
				biblio.Where.Record_id.Value = myRow["record_id"];
				biblio.Query.Load();
				oneDataSet = BuildOneDataSet();
				biblio.MergeIntoArchivesTreeData(oneDataSet, -1, "BIBLIO");
				MergeToHierData();
			}
		}

		//--------------------------------------------------------------------------
		private int buildFilePrefix()
		{
			return 1;
		}

		//---------------------------------------------------------------------
		private void getMatchingRecord(string tableName, DataRow hierRow)
		{
			// Reloads the data object for tableName with the single record whose record_id matches
			// the hierarchy row, and stores its readable number for sameSubRecords. The where
			// clause is reset first because the same object was filtered by group and series
			// numbers during the build. Unknown table names change nothing.
			switch (tableName.ToLower())
			{
				case "group":
					group.Where.WhereClauseReset();
					group.Where.Record_id.Value = hierRow["record_id"];
					group.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					group.Query.ResultColumnsClear();
					group.Query.Load();
					if (group.DefaultView.Count > 0)
					{
						mGroupNbr = group.DefaultView[0]["group_nbr"].ToString().Trim();
					}
					break;
				case "series":
					series.Where.WhereClauseReset();
					series.Where.Record_id.Value = hierRow["record_id"];
					series.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					series.Query.ResultColumnsClear();
					series.Query.Load();
					if (series.DefaultView.Count > 0)
					{
						mSeriesNbr = series.DefaultView[0]["series_nbr"].ToString().Trim();
					}
					break;
				case "fileunit":
					fileunit.Where.WhereClauseReset();
					fileunit.Where.Record_id.Value = hierRow["record_id"];
					fileunit.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					fileunit.Query.ResultColumnsClear();
					fileunit.Query.Load();
					if (fileunit.DefaultView.Count > 0)
					{
						mFileUnitNbr = fileunit.DefaultView[0]["fileunit_nbr"].ToString().Trim();
					}
					break;
				case "biblio":
					biblio.Where.WhereClauseReset();
					biblio.Where.Record_id.Value = hierRow["record_id"];
					biblio.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					biblio.Query.ResultColumnsClear();
					biblio.Query.Load();
					if (biblio.DefaultView.Count > 0)
					{
						mBiblioNbr = biblio.DefaultView[0]["biblio_nbr"].ToString().Trim();
					}
					break;
			}
		}

		//---------------------------------------------------------------------

		private string getCodeBlock(string oneLine, ArrayList partialTemplate, ref int lineIndex)
		{
			// Expands a <%%foreach ...%%> block whose tag text names a field. It collects the
			// lines up to the matching <%%/foreach, advancing lineIndex so the caller continues
			// after them. It then passes the field's value to RedString.Split with ' --' (stacked)
			// or ' ||' (repeating), and writes the block once per piece with <%%data%%> replaced
			// by that piece. It returns the text after the closing tag, or an empty string on any
			// error.
			try
			{
				int forEachIndex;
				string text;
				int endStringParameter, endFindString, j;
				string tempString = "";
				forEachIndex = oneLine.ToLower().IndexOf("<%%foreach");
				endFindString = oneLine.ToLower().IndexOf(" ", forEachIndex);
				endStringParameter = oneLine.IndexOf("%%>");
				string returnString = "";
				if ((endFindString > forEachIndex || endStringParameter > endFindString))
				{
					string findString = oneLine.Substring(forEachIndex, endFindString - forEachIndex + 1);
					findString = findString.Replace("<%%", "<%%/").ToLower().Trim();
					string tableString = oneLine.Substring(endFindString + 1).Trim();
					int tableStringEnd = tableString.IndexOf("%%>");
					tableString = tableString.Substring(0, tableStringEnd);
					CodeBlock = new ArrayList();
					CodeBlock.Add(oneLine.Substring(endStringParameter + 3));
					// When the closing tag is on a later line, the lines between are collected and
					// the closing line adds its text before the tag. Otherwise the block is the
					// text between the two tags on this line.
					if (oneLine.ToLower().IndexOf(findString) == -1)
					{
						lineIndex = lineIndex + 1;
						text = partialTemplate[lineIndex].ToString();
						while (text.ToLower().IndexOf(findString) == -1)
						{
							CodeBlock.Add(text);
							lineIndex = lineIndex + 1;
							if (lineIndex >= partialTemplate.Count)
							{
								break;
							}
							text = partialTemplate[lineIndex].ToString();
						}
						tempString = text;
						text = text.Substring(0, text.ToLower().IndexOf(findString));
						CodeBlock.Add(text);
						returnString = tempString.Substring(tempString.ToLower().IndexOf(findString) + findString.Length);
						returnString = returnString.Substring(returnString.IndexOf("%%>") + 3);
					}
					else
					{
						j = CodeBlock[0].ToString().ToLower().IndexOf(findString);
						CodeBlock[0] = CodeBlock[0].ToString().Substring(0, j);
						j = oneLine.ToLower().IndexOf(findString);
						returnString = oneLine.Substring(j + findString.Length + 3);
					}
					if (oneLine.ToLower().IndexOf("stacked") > -1)
					{
						//--------------------get query table to use
						ForEachStackedValue = GetFieldValue(tableString).Trim();
						if (ForEachStackedValue != string.Empty)
						{
							string[] tryMe = Alvavik.SystemFramework.RedString.Split(ForEachStackedValue, " --");
							foreach (string oneVar in tryMe)
							{
								foreach (string oneLineX in CodeBlock)
								{
									string oneWriteLine = oneLineX;
									int xc2 = oneLineX.ToLower().IndexOf("<%%data%%>");
									if (xc2 > -1)
									{
										// 10 is the length of <%%data%%>.
										oneWriteLine = oneWriteLine.Substring(0, xc2) + oneVar + oneWriteLine.Substring(xc2 + 10);
									}
									WriteLine(oneWriteLine);
								}
							}
						}
					}
					if (oneLine.ToLower().IndexOf("repeating") > -1)
					{
						//--------------------get query table to use
						ForEachStackedValue = GetFieldValue(tableString).Trim();
						if (ForEachStackedValue != string.Empty)
						{
							string[] tryMe = Alvavik.SystemFramework.RedString.Split(ForEachStackedValue, " ||");
							foreach (string oneVar in tryMe)
							{
								foreach (string oneLineX in CodeBlock)
								{
									string oneWriteLine = oneLineX;
									int xc2 = oneLineX.ToLower().IndexOf("<%%data%%>");
									if (xc2 > -1)
									{
										oneWriteLine = oneWriteLine.Substring(0, xc2) + oneVar + oneWriteLine.Substring(xc2 + 10);
									}
									WriteLine(oneWriteLine);
								}
							}
						}
					}
				}
				return returnString;
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// Renders the hierarchy section by section. Each sorted hierarchy row in turn has its
		/// level tracked by adjustLevel and its record loaded by getMatchingRecord, and the
		/// template part for its table is written. Levels still open after the last row are closed
		/// before the next section. An error stops rendering silently, and the method always
		/// returns an empty string.
		/// </summary>
		private string sgmlBodyHier()
		{
			try
			{
				ArrayList tempLines;

				CurrentIteration = 1;
				while (CurrentIteration <= Iterations)
				{
					archivalIndex = 0;

					while (archivalIndex < hierDataSet.Tables[0].DefaultView.Count)
					{
						adjustLevel(hierDataSet.Tables[0].DefaultView[archivalIndex]["archivalnbr"].ToString().Trim());
						getMatchingRecord(hierDataSet.Tables[0].DefaultView[archivalIndex]["EntityTableName"].ToString(),
							hierDataSet.Tables[0].DefaultView[archivalIndex].Row);
						tempLines = GetTemplateLines(hierDataSet.Tables[0].DefaultView[archivalIndex]["EntityTableName"].ToString());

						for (int i = 0; i < tempLines.Count; i++)
						{
							string tempString = (string)tempLines[i];
							// A failing test suppresses all output until the next /if line; a
							// passing test leaves the suppression flag as it is.
							if (tempString.ToLower().IndexOf("<%%if ") > -1)
							{
								if (ifBlockStatement(tempString, entity.EntityForLoading.DefaultView[CurrentRecordPointer].Row) == false)
								{
									supressOutputForABlock = true;
								}
							}
							// The /if line itself is never written.
							if (tempString.ToLower().IndexOf("<%%/if>") > -1)
							{
								supressOutputForABlock = false;
								continue;
							}
							// The text before the foreach tag is written, the block is expanded by
							// getCodeBlock (which moves i past the block), and the text after its
							// closing tag is written.
							if (tempString.ToLower().IndexOf("<%%foreach") > -1)
							{
								useCodeBlock = true;
								string tempString2 = tempString.Substring(0, tempString.ToLower().IndexOf("<%%foreach"));
								WriteLine(tempString2);
								string tempString3 = getCodeBlock(tempString, tempLines, ref i);
								WriteLine(tempString3);
							}
							else
							{
								WriteLine(tempString);
							}
						}

						archivalIndex++;
					}

					addClosingLevels();
					CurrentIteration++;
				} // End of Iteration While
	            
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// Renders the master entity row by row. For each section and each row, the master table's
		/// template part is written with CurrentRecordPointer on that row, using the same if and
		/// foreach handling as sgmlBodyHier. An error stops rendering silently.
		/// </summary>
		private string sgmlBodySimple()
		{
			try
			{
				ArrayList tempLines;

				CurrentIteration = 1;
				while (CurrentIteration <= Iterations)
				{
					CurrentRecordPointer = 0;

					while (CurrentRecordPointer < entity.EntityForLoading.DefaultView.Count)
					{
						tempLines = GetTemplateLines(entity.MasterEntityTableName);

						for (int i = 0; i < tempLines.Count; i++)
						{
							string tempString = (string)tempLines[i];
							if (tempString.ToLower().IndexOf("<%%if ") > -1)
							{
								if (ifBlockStatement(tempString, entity.EntityForLoading.DefaultView[CurrentRecordPointer].Row) == false)
								{
									supressOutputForABlock = true;
								}
							}
							if (tempString.ToLower().IndexOf("<%%/if>") > -1)
							{
								supressOutputForABlock = false;
								continue;
							}
							//--------------------detect foreach command
							if (tempString.ToLower().IndexOf("<%%foreach") > -1)
							{
								useCodeBlock = true;
								string tempString2 = tempString.Substring(0, tempString.ToLower().IndexOf("<%%foreach"));
								WriteLine(tempString2);
								string tempString3 = getCodeBlock(tempString, tempLines, ref i);
								WriteLine(tempString3);
							}
							else
							{
								WriteLine(tempString);
							}
						}

						CurrentRecordPointer++;
					}
					CurrentIteration++;
				} // End of Iteration While
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// Decides whether an if block is kept. After %% is removed, the text after '&lt;if ' up to
		/// '&gt;' or ';' is read as a field name, followed either by a quoted comma list of
		/// patterns or by '=' and a number. Patterns compare case-insensitively: no % means equals,
		/// a leading % means ends with, one other % means starts with, two or more mean contains. A
		/// '!' anywhere inverts the result. Example: &lt;%%if status 'act%','pend%'%%&gt; keeps the
		/// block for Active or Pending.
		/// </summary>
		private bool ifBlockStatement(string oneLine, DataRow oneDataRow)
		{
			oneLine = oneLine.Replace("%%", "");
			if (oneLine.ToLower().IndexOf("<if ") > -1)
			{
				string ucIf = oneLine;
				try
				{
					bool isMatch = false;
					string field = "";
					int index = -1;
					bool ifMatchesToKeep = true;
					if (ucIf.IndexOf("!") > -1)
					{
						ifMatchesToKeep = false;
					}
					index = ucIf.ToLower().IndexOf("<if ");
					if (index > -1)
					{
						string parts = ucIf.Substring(index + 4);
						string parts2 = parts.Substring(0, parts.IndexOf(">"));
						String[] partsAry = parts2.Split(';');
						
						int ifDelim = parts.IndexOf(";");
						int ifOpenTagEnd = parts.IndexOf(">");
						if (ifDelim > -1 && ifDelim < ifOpenTagEnd)
						{
							ifOpenTagEnd = ifDelim;
						}
						if (ifOpenTagEnd > -1)
						{
							parts = parts.Substring(0, ifOpenTagEnd).Trim();

							field = parts.Trim() + " ";
							field = field.Substring(0, field.IndexOf(" "));
							if (parts.IndexOf("'") > -1)
							{
								string[] ucSubAry = parts.Substring(parts.IndexOf("'")).Replace("'", "").Split(',');
								foreach (string oneSub in ucSubAry)
								{
									string ucOneSub = oneSub.ToLower().Trim();
									if (Alvavik.SystemFramework.RedString.GetOccurs(ucOneSub, "%") > 1)
									{
										if (oneDataRow[field].ToString().ToLower().IndexOf(ucOneSub.Replace("%", "").ToLower()) > -1)
										{ isMatch = true; break; }
									}
									else
									{
										if (Alvavik.SystemFramework.RedString.GetOccurs(ucOneSub, "%") == 0)
										{
											if (oneDataRow[field].ToString().ToLower() == ucOneSub.ToLower())
											{ isMatch = true; break; }
										}
										else
										{
											if (ucOneSub.Trim().StartsWith("%"))
											{
												if (oneDataRow[field].ToString().ToLower().EndsWith(ucOneSub.Replace("%", "")))
												{ isMatch = true; break; }
											}
											else
											{
												if (oneDataRow[field].ToString().ToLower().StartsWith(ucOneSub.Replace("%", "")))
												{ isMatch = true; break; }
											}
										}
									}
								}
							}
							else
							{
								// Without quotes, the value after '=' and the field are compared
								// as decimals; text that does not parse counts as no match.
								try
								{
									decimal decVal = Convert.ToDecimal(parts.Substring(parts.IndexOf("=") + 1).Trim());
									decimal decTest = Convert.ToDecimal(oneDataRow[field].ToString());
									if (decVal == decTest)
									{
										isMatch = true;
									}
								}
								catch
								{ }
							}
							if (ifMatchesToKeep)
							{
								if (isMatch == true)
								{
									return true;
								}
								return false;
							}
							else
							{
								if (isMatch == true)
								{
									return false;
								}
								return true;
							}
						}
					}
				}
				catch
				{ }
			}
			// Lines that are not if lines, and any parsing failure, keep output on.
			return true;
		}

		/// <summary>
		/// Returns the part of templateLines for one table, from its &lt;%%file-table marker to its
		/// own closing marker. The bodies of other tables' nested file blocks are left out (tracked
		/// by the skip depth), while the text around them is kept. An artist file marker inside the
		/// part is not skipped; it loads the artist data through selectTable. Example: for group,
		/// the lines of a nested series block are dropped.
		/// </summary>
		private ArrayList GetTemplateLines(string tableName)
		{
			ArrayList partReturn = new System.Collections.ArrayList();
			int skip = 0;
			int matchPos = -1;
			string fileCommand = "";
			bool skipThisPart = false;
			bool iteratesStart = false;
			if (CurrentIteration == 1)
			{
				iteratesStart = true;
			}
			foreach (string oneLineX in templateLines)
			{
				string oneLine = oneLineX;
				// With several sections, only the lines between <%%sectionN and <%%endsectionN of
				// the current iteration are used; the first section starts at the top of the list.
				if (Iterations > 1)
				{
					if (iteratesStart == false)
					{
						if (CurrentIteration > 1)
						{
							if (oneLine.ToLower().IndexOf("<%%section" + CurrentIteration.ToString().Trim()) > -1)
							{
								iteratesStart = true;
							}
							else
							{
								continue;
							}
						}
					}
					else
					{
						if (oneLine.ToLower().IndexOf("<%%endsection" + CurrentIteration.ToString().Trim()) > -1)
						{
							partReturn.Add(oneLine.Substring(0, oneLine.ToLower().IndexOf("<%%endsection" + CurrentIteration.ToString().Trim())));
							break;
						}
					}
				}
				if (skipThisPart == false)
				{
					if (oneLine.ToLower().IndexOf("<%%file-" + tableName.ToLower()) != -1)
					{
						partReturn.Add(oneLine.Substring(oneLine.ToLower().IndexOf("<%%file-" + tableName.ToLower())));
						skipThisPart = true;
					}
				}
				else
				{
					if (oneLine.ToLower().IndexOf("<%%file-") > -1)
					{
						matchPos = oneLine.ToLower().IndexOf("<%%file-");
						fileCommand = oneLine.Substring(matchPos + 8).Trim().ToLower();
						fileCommand = fileCommand.Substring(0, fileCommand.IndexOf(" "));
						if (fileCommand.ToLower() == "artist")
						{
							int endPos = oneLine.IndexOf("%%>", matchPos);
							string iCommand = oneLine.Substring(matchPos + 8, endPos - matchPos - 8);
							selectTable(iCommand);
						}
						else
						{
							if (tableName.ToLower() != fileCommand)
							{
								if (skip == 0)
								{
									if (matchPos > 0)
									{
										partReturn.Add(oneLine.Substring(0, matchPos));
									}
								}
								skip++;
								continue;
							}
							else
							{
								if (skip == 0)
								{
									partReturn.Add(oneLine);
									continue;
								}
							}
						}
					}
					if (oneLine.ToLower().IndexOf("<%%/file-") > -1)
					{
						matchPos = oneLine.ToLower().IndexOf("<%%/file-");
						fileCommand = oneLine.Substring(matchPos + 9).Trim().ToLower() + " ";
						fileCommand = fileCommand.Substring(0, fileCommand.IndexOf("%%>"));
						if (tableName.ToLower() != fileCommand)
						{
							if (skip == 0)
							{
								int modIndex = oneLine.IndexOf("%%>", matchPos) + 3;
								if (modIndex < oneLine.Length)
								{
									partReturn.Add(oneLine.Substring(modIndex));
									continue;
								}
							}
							skip -= 1;
							continue;
						}
						else
						{
							if (skip != 0)
							{
								break;
							}
							else
							{
								partReturn.Add(oneLine);
								break;
							}
						}
					}
					if (skip == 0)
					{
						partReturn.Add(oneLine);
						continue;
					}
				}
			}
			return partReturn;
		}

		/// <summary>
		/// Pops every open archival level from the deepest down to depth 1, writing a closing tag
		/// for each when enabled, and leaves the depth at 0.
		/// </summary>
		private void addClosingLevels()
		{
			while (archivalLevelNumber > 0)
			{
				if (generateClosinglevels)
				{
					writeClosingLevel();
				}
				archivalLevelNumber--;
				if (archivalLevelNumber < 0)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Updates the open-level stack for the next hierarchy row. A number equal to the current
		/// one changes nothing. A number containing the current non-empty one opens a deeper level.
		/// Otherwise levels are closed until one contained in the new number is found and the new
		/// number is opened above it, or the stack restarts at depth 0. Example: with 1 and then
		/// 1.2 open (depth 1), the row 1.3 closes depth 1, finds 1 at depth 0 and opens 1.3 at
		/// depth 1.
		/// </summary>
		private void adjustLevel(string archivalNumber)
		{
			if ((string)archivalLevelsArray[archivalLevelNumber] == archivalNumber)
			{
				return;
			}
			if (archivalNumber.IndexOf((string)archivalLevelsArray[archivalLevelNumber]) > -1 && (string)archivalLevelsArray[archivalLevelNumber] != string.Empty)
			{
				archivalLevelNumber++;
				archivalLevelsArray[archivalLevelNumber] = archivalNumber;
				return;
			}
			while (archivalLevelNumber > 0)
			{
				if (generateClosinglevels)
				{
					writeClosingLevel();
				}
				
				archivalLevelNumber--;
				if (archivalLevelNumber < 0)
				{
					return;
				}
				if (archivalNumber.IndexOf((string)archivalLevelsArray[archivalLevelNumber]) > -1)
				{
					archivalLevelNumber++;
					archivalLevelsArray[archivalLevelNumber] = archivalNumber;
					return;
				}
			}
			// Reached only when no open level is contained in the new number.
			archivalLevelNumber = 0;
			archivalLevelsArray[archivalLevelNumber] = archivalNumber;
		}

		/// <summary>
		/// Writes the prefix, the zero-padded depth and the suffix; depth 0 writes nothing.
		/// Example: depth 3 with the defaults gives &lt;/C03&gt;.
		/// </summary>
		private void writeClosingLevel()
		{
			if (archivalLevelNumber < 1)
			{
				return;
			}
			WriteLine(closeLevelPrefix + archivalLevelNumber.ToString("0000000000".Substring(0, this.closingLength)) + closeLevelSuffix);
		}

		/// <summary>
		/// Recursive renderer for nested file blocks. Starting at archivalIndex, it finds the next
		/// hierarchy rows of tableName. For each row that belongs to the current parent (or every
		/// row when archivalNumber is empty), it loads the record and writes templateLines. A
		/// nested &lt;%%file- line loads related data, splits that block off, blanks it in the
		/// parent's copy and recurses for the nested table. The parent's lines and row position are
		/// restored after each row.
		/// </summary>
		private string sgmlBody(string tableName, ArrayList templateLines, string archivalNumber)
		{
			try
			{
				bool moreChildren = true;
				// This copy lets the blanking done by RemoveLowerTemplateStrings be undone before
				// the next row.
				ArrayList iTemplateLines = (ArrayList)templateLines.Clone();

				if (archivalNumber.Length == 0)
				{
					moreChildren = false;
				}
				while (archivalIndex < hierDataSet.Tables[0].DefaultView.Count)
				{
					adjustLevel((hierDataSet.Tables[0].DefaultView[archivalIndex])["archivalnbr"].ToString().Trim());

					while (archivalIndex < hierDataSet.Tables[0].DefaultView.Count)
					{
						if (hierDataSet.Tables[0].DefaultView[archivalIndex]["EntityTableName"].ToString().ToLower().Trim() == tableName.ToLower().Trim())
						{
							break;
						}
						archivalIndex++;
					}
					int oArchalIndex = archivalIndex;
					if (archivalIndex < hierDataSet.Tables[0].DefaultView.Count && hierDataSet.Tables[0].DefaultView[archivalIndex]["EntityTableName"].ToString().ToLower().Trim() == tableName.ToLower().Trim())
					{
						if ((moreChildren && sameSubRecords(tableName, hierDataSet.Tables[0].DefaultView[archivalIndex].Row)) || !moreChildren)
						{
							getMatchingRecord(tableName, hierDataSet.Tables[0].DefaultView[archivalIndex].Row);
							for (int i = 0; i < templateLines.Count; i++)
							{
								string tempString = (string)templateLines[i];
								if (tempString.ToLower().IndexOf("<%%file-") > -1 && archivalIndex < hierDataSet.Tables[0].DefaultView.Count)
								{
									int iiCommand = tempString.ToLower().IndexOf("<%%file-") + 8;
									int iEnd = tempString.ToLower().IndexOf("%%>", iiCommand + 8);
									selectTable(tempString.Substring(iiCommand, iEnd - iiCommand));
									int i3Command = tempString.ToLower().IndexOf("<%%file-");
									WriteLine(tempString.Substring(0, i3Command));
									int iStart = tempString.IndexOf("%%>", i3Command);
									string lsRemainder = "";
									if (iStart > -1)
									{
										lsRemainder = tempString.Substring(iStart + 3);
									}
									string iTableName = tempString.Substring(tempString.ToLower().IndexOf("<%%file-") + 8);
									iTableName = iTableName.Substring(0, iTableName.IndexOf(" ")).Trim();
									ArrayList partTemplate = GetLowerTemplateStrings(templateLines, "<%%/file-" + iTableName + "%%>", i, lsRemainder);
									templateLines = RemoveLowerTemplateStrings(templateLines, "<%%/file-" + iTableName + "%%>", i, "");
									sgmlBody(iTableName, partTemplate, hierDataSet.Tables[0].DefaultView[archivalIndex]["ArchivalNbr"].ToString().Trim());
								}
								else
								{
									WriteLine(tempString);
								}
							}
							templateLines = (ArrayList)iTemplateLines.Clone();
							archivalIndex = oArchalIndex;
							archivalIndex++;
						}
						else
						{
							archivalIndex++;
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return "";
		}

		//--------------------------------------------------------------------------

		private bool sameSubRecords(string tableName, DataRow hierRow)
		{
			// Checks that a hierarchy row sits under the records last loaded. series compares the
			// group number; fileunit also compares the series number; biblio also compares the
			// file unit number; group compares its own group number. Other table names return
			// false.
			switch (tableName.ToLower().Trim())
			{
				case "group":
					if (hierRow["Group_nbr"].ToString().Trim() == mGroupNbr)
					{
						return true;
					}
					break;
				case "series":
					if (hierRow["Group_nbr"].ToString().Trim() == mGroupNbr)
					{
						return true;
					}
					break;
				case "fileunit":
					if (hierRow["Group_nbr"].ToString().Trim() == mGroupNbr && hierRow["Series_nbr"].ToString().Trim() == mSeriesNbr)
					{
						return true;
					}
					break;
				case "biblio":
					if (hierRow["Group_nbr"].ToString().Trim() == mGroupNbr && hierRow["Series_nbr"].ToString().Trim() == mSeriesNbr && hierRow["FileUnit_nbr"].ToString().Trim() == mFileUnitNbr)
					{
						return true;
					}
					break;
			}
			return false;
		}

		//--------------------------------------------------------------------------

		private void buildSuffix()
		{
			// Writes leftOver and then every remaining template line, all through WriteLine, so
			// placeholders in the suffix are still expanded.
			if (leftOver != string.Empty)
			{
				WriteLine(leftOver);
			}
			string tempLine = "";
			while (!templateReader.EndOfStream)
			{
				tempLine = templateReader.ReadLine();
				WriteLine(tempLine);
			}
		}
		#endregion

		#region Title Routines
		/// <summary>
		/// Loads the series with the given group and series numbers into a separate SeriesData,
		/// leaving the series record used by the hierarchy untouched. With no field list it returns
		/// the name; otherwise it joins the listed columns with '/', skipping unknown columns.
		/// Example: the fields series_nbr;series_nam might give 3.1/Correspondence. No match gives
		/// an empty string.
		/// </summary>
		private string getSeriesTitle(string group_nbr, string series_nbr, string fields)
		{
			string[] fieldParts = fields.Trim().Split(';');
			Alvavik.BusinessHybrid.Archives.SeriesData iSeries = new Alvavik.BusinessHybrid.Archives.SeriesData();
			iSeries.ConnectionString = dataDirectoryInfo.ConnectionStrings["series"];
			iSeries.Where.Group_nbr.Value = group_nbr;
			iSeries.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			iSeries.Where.Series_nbr.Value = series_nbr;
			iSeries.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
			iSeries.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
			iSeries.Query.Load();
			if (iSeries.DefaultView.Count > 0)
			{
				if (fieldParts.Length == 0 || fieldParts[0] == string.Empty)
				{
					return iSeries.DefaultView[0]["series_nam"].ToString().Trim();
				}
				else
				{
					string returnString = "";
					foreach (string onePart in fieldParts)
					{
						try
						{
							returnString = returnString + iSeries.DefaultView[0][onePart].ToString().Trim() + "/";
						}
						catch
						{ }
					}
					if (returnString.EndsWith("/"))
					{
						returnString = returnString.Substring(0, returnString.Length - 1);
					}
					return returnString;
				}
			}
			return "";
		}

		/// <summary>
		/// Group counterpart of getSeriesTitle: it loads one group by number and returns group_nam
		/// by default, or the ';'-listed columns joined by '/'.
		/// </summary>
		private string getGroupTitle(string group_nbr, string fields)
		{
			string[] fieldParts = fields.Trim().Split(';');
            Alvavik.BusinessHybrid.Archives.GroupData iGroup = new Alvavik.BusinessHybrid.Archives.GroupData();
			iGroup.ConnectionString = dataDirectoryInfo.ConnectionStrings["group"];
			iGroup.Where.Group_nbr.Value = group_nbr;
			iGroup.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			iGroup.Query.Load();
			if (iGroup.DefaultView.Count > 0)
			{
				if (fieldParts.Length == 0 || fieldParts[0] == string.Empty)
				{
					return iGroup.DefaultView[0]["group_nam"].ToString().Trim();
				}
				else
				{
					string returnString = "";
					foreach (string onePart in fieldParts)
					{
						try
						{
							returnString = returnString + iGroup.DefaultView[0][onePart].ToString().Trim() + "/";
						}
						catch
						{ }
					}
					if (returnString.EndsWith("/"))
					{
						returnString = returnString.Substring(0, returnString.Length - 1);
					}
					return returnString;
				}
			}
			return "";
		}
		#endregion
       
	}
}
