/*
 * Turns stored catalogue field values into HTML links and loads media bytes and text for records.
 * GetLinkField splits a value into rows, columns and " --" items, builds one search or browse link
 * per item, and uses getTblDesc for each link's tooltip. GetLinkField and getTblDesc share the
 * static fields wordType and tableName, so getTblDesc must run before each link is built.
 * EachField builds a boolean query string from search words and type codes. GetDocumentLink
 * returns a record's media bytes, and HTMLMarkup hands a record's text version to Markup with a
 * completion callback.
 */
using System;
using System.IO;
using RedTools = Alvavik.SystemFramework;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Runtime.Remoting.Messaging;
namespace QuateNor
{
	public class RFIFunctions
	{
		/// <summary>
		/// Set by HTMLMarkup from the DBF connection string; holds the last value used by this
		/// instance.
		/// </summary>
		private string connection;
		/// <summary>
		/// Data directory resolved by name in HTMLMarkup; supplies the per-table connection strings
		/// for the media queries.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// Search word type appended to search links; reset at the start of each GetLinkField call
		/// and set by getTblDesc when a hot-subject entry has a "::" suffix.
		/// </summary>
		private static string wordType = "";
		/// <summary>
		/// Non-empty only while the overload that takes TableName is running; it makes search links
		/// end in "__" plus the table name.
		/// </summary>
		private static string tableName = "";
		private static bool calledWithTable = false;


		//***************************************************************

		public static string GetLinkField(string FieldValue,
						string HotSubjects,
						string FieldName,
						string ConnectionString,
						bool GlobalSearch,
						bool GeneralSubjects,
						string TableName,
						string ArtistLink)
		{
			if (FieldValue == string.Empty)
				return FieldValue;

			// Passes the table name to the inner overload through static state rather than a
			// parameter. The inner overload catches all of its exceptions, so the reset below
			// always runs.
			tableName = TableName;
			string returnValue = GetLinkField(FieldValue, HotSubjects, FieldName, ConnectionString, GlobalSearch, GeneralSubjects, ArtistLink);
			tableName = "";
			return returnValue;

		}

		//***************************************************************

		public static string GetLinkField(string FieldValue,
						string HotSubjects,
						string FieldName,
						string ConnectionString,
						bool GlobalSearch,
						bool GeneralSubjects,
						string ArtistLink)
		{
			// The outer catch returns the untouched FieldValue. A null FieldValue fails the empty
			// check, throws on Replace and comes back as null.
			try
			{
				if (FieldValue == string.Empty)
					return FieldValue;

				// Angle brackets are removed before any markup is built, so raw tags in the stored
				// value never reach the output.
				string resultField = FieldValue.Replace("<", "").Replace(">", "");

				string tempField = "";
				// Cleared so a word type from an earlier call does not leak into this one's links.
				wordType = "";

				//first convert new carriage returns to html carriage return used in Formatted
				//memo fields

				if (resultField.IndexOf(" ||") > -1 || resultField.IndexOf(" __") > -1)
				{
					try
					{
						// Formatted memo path: rows and columns come from FormattedMemoTools, and
						// each subfield is linked separately.
						for (int i = 0; i < FormattedMemoTools.GetNumRows(resultField); i++)
						{
							string tempEntireRow = FormattedMemoTools.GetEntireRow(resultField, i);

							for (int j = 0; j < FormattedMemoTools.GetNumColumns(tempEntireRow); j++)
							{
								string tempFieldValue = FormattedMemoTools.GetSubFieldValue(tempEntireRow, j);
								// URL-like subfields become a plain anchor and skip the
								// hot-subject lookup.
								if (CanMakeALink(tempFieldValue))
								{
									tempField = tempField + " <a href=\"" + HttpUtility.HtmlAttributeEncode(tempFieldValue) + "\" >" + HttpUtility.HtmlEncode(tempFieldValue) + "</a> ";
									continue;
								}
								// If the field is not a hot subject, the whole memo is returned
								// with row markers turned into breaks, and any links built for
								// earlier subfields are dropped.
								if (!IsHotSubject(HotSubjects, FieldName))
									return resultField.Replace(" ||", "</br>");


								// Item count is the separator count plus one. For example, "Paris
								// --France" contains one " --", so it gives 2 items.
								int numRecords = RedString.GetOccurs(tempFieldValue, " --") + 1;
								for (int k = 0; k < numRecords; k++)
								{
									string tempfieldValue = FormattedMemoTools.GetStackedItem(tempFieldValue, k, " --");
									// Must run before the link text below, because it may set
									// wordType for this field.
									string tblDesc = getTblDesc(HotSubjects, tempfieldValue, FieldName, ConnectionString);
									string fullSubject = tempfieldValue;
									// Link choice by priority: subject browse, then global search,
									// then table-scoped search, then plain search. Spaces become
									// "&&" and parentheses are stripped in the query part, and
									// "%40%40" is the URL-encoded form of "@@".
									if (GeneralSubjects)
									{
										fullSubject = GetFirstSubjectSegment(fullSubject);
										tempField = tempField + "  <a href = \"ArchivesBrowseSubjects.aspx?*=" + HttpUtility.HtmlAttributeEncode(fullSubject.Replace(" ", "&&").Replace("(", "").Replace(")", "").Trim()) + "*\" ToolTip=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
									}
									else
										if (GlobalSearch)
											tempField = tempField + "  <a href = \"GlobalSearch.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40\" ToolTip=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
								else
											if (tableName != string.Empty)
									tempField = tempField + "  <a href = \"SearchResults.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40__" + HttpUtility.HtmlAttributeEncode(tableName) + "\" ToolTip=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
												else
										tempField = tempField + "  <a href = \"SearchResults.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40\" ToolTip=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";

									// Fields named artist or author (case-insensitive) also get an
									// artist page link, wrapping the ArtistLink markup as given,
									// without encoding.
									if (ArtistLink != string.Empty)
									{
										if (FieldName.ToLower() == "artist" || FieldName.ToLower() == "author")
										{
											tempField = tempField + "<a href = \"ShowArtist.aspx?" + HttpUtility.HtmlAttributeEncode(tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "\" > ";
											tempField = tempField + ArtistLink;
											tempField = tempField + "</a>";
										}
									}
								}
							}
							// Adds a break between rows but not after the last one.
							if (i < (FormattedMemoTools.GetNumRows(resultField) - 1))
								tempField = tempField + "</br>";
						}
						resultField = tempField.Replace(" ||", "</br>");
						return resultField;

					}
					catch (Exception e)
					{
						// Any failure inside the memo path returns the bracket-stripped value
						// without links.
						return resultField;
					}
				}

				// Plain value path: a URL-like value becomes one anchor; otherwise hot-subject
				// values are split and linked as in the memo path; any other value is returned
				// unchanged apart from the bracket stripping and break conversion.
				if (CanMakeALink(resultField))
				{
					resultField = " <a href=\"" + HttpUtility.HtmlAttributeEncode(resultField) + "\" >" + HttpUtility.HtmlEncode(resultField) + "</a> ";
				}
				else
					if (IsHotSubject(HotSubjects, FieldName))
					{
						resultField = "";

						// Splits the original FieldValue, not the bracket-stripped copy; any
						// brackets left in the items are HTML-encoded in the link text.
						int numRecords = RedString.GetOccurs(FieldValue, " --") + 1;
						for (int i = 0; i < numRecords; i++)
						{
							string tempfieldValue = FormattedMemoTools.GetStackedItem(FieldValue, i, " --");
							string tblDesc = getTblDesc(HotSubjects, tempfieldValue, FieldName, ConnectionString);
							string fullSubjet = tempfieldValue;
							if (GeneralSubjects)
							{
								fullSubjet = GetFirstSubjectSegment(fullSubjet);
								resultField = resultField + "  <a href = \"ArchivesBrowseSubjects.aspx?*=" + HttpUtility.HtmlAttributeEncode(fullSubjet.Replace(" ", "&&").Replace("(", "").Replace(")", "").Trim()) + "*\" ToolTip=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
							}
							else
								if (GlobalSearch)
									resultField = resultField + "  <a href = \"GlobalSearch.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40\" Title=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
							else
							if (tableName != string.Empty)
								resultField = resultField + "  <a href = \"SearchResults.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40__" + HttpUtility.HtmlAttributeEncode(tableName) + "\" Title=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";
								else
								resultField = resultField + "  <a href = \"SearchResults.aspx?" + HttpUtility.HtmlAttributeEncode(wordType + "%40%40" + tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "%40%40\" Title=\"" + HttpUtility.HtmlAttributeEncode(tblDesc) + "\"  >" + HttpUtility.HtmlEncode(tempfieldValue) + "</a> ";

							if (ArtistLink != string.Empty)
							{
								if (FieldName.ToLower() == "artist" || FieldName.ToLower() == "author")
								{
									resultField = resultField + "<a href = \"ShowArtist.aspx?" + HttpUtility.HtmlAttributeEncode(tempfieldValue.Replace(" ", "&&").Replace("(", "").Replace(")", "")) + "\" > ";
									resultField = resultField + ArtistLink;
									resultField = resultField + "</a>";
								}
							}
						}
					}

				// Converts any remaining " ||" row markers into HTML breaks.
				return resultField.Replace(" ||", "</br>");
			}
			catch
			{
				return FieldValue;
			}
		}

		//***************************************************************

		static string GetFirstSubjectSegment(string subject)
		{
			// Returns the text before the first "--", keeping any space before it. For example,
			// "Art --Modern" gives "Art "; the callers trim it.
			int i = subject.IndexOf("--");
			if (i == -1)
				return subject;
			return subject.Substring(0, i);
		}

		//***************************************************************

		static string getTblDesc(string HotSubjects, string FieldValue, string FieldName, string ConnectionString)
		{
			// HotSubjects is read as entries of the form "=name:lookupkey::wordtype" separated by
			// ";".
			int start = HotSubjects.ToLower().IndexOf("=" + FieldName.ToLower().Trim());
			// Skips "=", the name and one more character, the ":". Worked example:
			// "x=Subject:SUBJ::S;..." with "Subject" leaves "SUBJ::S;...", which is cut at ";" to
			// "SUBJ::S".
			string temp = HotSubjects.Substring(start + (FieldName.Trim().Length + 2));
			if (temp.IndexOf(";") > -1)
			{
				temp = temp.Substring(0, temp.IndexOf(";"));
			}
			if (temp.IndexOf("::") > -1)
			{
				// Continuing the example, wordType becomes "S" and the lookup key becomes "SUBJ".
				// Without a "::" suffix, wordType keeps its current value.
				wordType = temp.Substring(temp.IndexOf("::") + 2);
				temp = temp.Substring(0, temp.IndexOf("::"));
			}

			LookupData hotSubject = new LookupData();
			hotSubject.ConnectionString = ConnectionString;
			// Looks up this item under the key. A missing row or a blank Tbl_mem gives the
			// "@@value@@" form as the tooltip.
			hotSubject.LoadByLookupKeyValue(temp, FieldValue);
			if (hotSubject.DefaultView.Count > 0)
			{

				if (hotSubject.Tbl_mem.Trim() == string.Empty)
					return "@@" + FieldValue + "@@";

				return hotSubject.Tbl_mem;
			}
			return "@@" + FieldValue + "@@";
		}

		//***************************************************************

		static bool IsHotSubject(string HotSubjects, string FieldName)
		{
			// Case-insensitive substring test for the trimmed name followed by ":". A name that
			// ends another entry's name, such as "artist:" inside "relatedartist:", also matches.
			if (HotSubjects.ToLower().IndexOf(FieldName.ToLower().Trim() + ":") > -1)
				return true;
			return false;
		}

		//***************************************************************

		public static string EachField(string Words, string Types)
		{
			// Builds one bracketed AND group per type character and joins the groups with OR.
			// Worked example: Words "red car", Types "AB" gives "( (A=red AND A=car) OR (B=red AND
			// B=car) ) ".
			if (Words == string.Empty)
				return "";
			if (Types == string.Empty)
				return Words;

			// A quoted phrase keeps its spaces as "[[" so it survives the split as one token; the
			// return line turns them back into spaces.
			if (Words.Trim().StartsWith("'") || Words.Trim().StartsWith("\""))
			{
				Words = Words.Replace(" ", "[[");
			}

			string Query = "";
			int Sections = 1;

			string[] tempSearchWords = Words.Split(' ');

			for (int j = 0; j < Types.Length; j++)
			{
				Query = Query + "(";
				foreach (string searchWord in tempSearchWords)
				{
					// The words and, or and not are dropped in any case. If only such words are
					// given, each group comes out as "()".
					if (searchWord.ToLower() != "and" && searchWord.ToLower() != "or" && searchWord.ToLower() != "not")
					{
						String SearchType = Types.Substring(j, 1);
						Query = Query + SearchType + "=" + searchWord + " AND ";
					}
				}
				if (Query.EndsWith(" AND "))
					Query = Query.Substring(0, Query.Length - 5);
				Sections++;
				Query = Query + ") OR ";
			}

			if (Query.EndsWith(" OR "))
				Query = Query.Substring(0, Query.Length - 4);

			// Sections starts at 1 and grows by one per type, so the outer brackets are added only
			// when there are two or more types.
			if (Sections > 2)
				Query = "( " + Query + " ) ";

			return Query.Replace("[[", " ");
		}

		//***************************************************************

		static bool CanMakeALink(string command)
		{
			if (command == null)
				return false;

			// Case-insensitive prefix test with no "://" check, so text such as "ftpserver" also
			// counts as a link.
			if (command.ToUpper().IndexOf("HTTP") == 0 || command.ToUpper().IndexOf("FTP") == 0 || command.ToUpper().IndexOf("MAILTO") == 0)
			{
				return true;
			}
			return false;
		}

		public static string getRelatedCalcField(int recid, string FieldName, string connectionString, DataDirectoryInfo dataDirectoryInfo)
		{
			ObjectsData objects = new ObjectsData();
			objects.ConnectionString = connectionString;
			// The directory info is set after loading but before any Related* property is read.
			objects.LoadByPrimaryKey(recid);
			objects.DataDirectoryInfo = dataDirectoryInfo;
			if (objects.DefaultView.Count > 0)
			{
				// Case-sensitive match on the property name. An unknown name, or no record for
				// recid, gives "".
				switch (FieldName)
				{
					case "RelatedArtistDates":
						return objects.RelatedArtistDates;
					case "RelatedNationality":
						return objects.RelatedNationality;
					case "RelatedAqSource":
						return objects.RelatedAqSource;
					case "RelatedAqStatus":
						return objects.RelatedAqStatus;
					case "RelatedImageInfo":
						return objects.RelatedImageInfo;
					case "RelatedMediaInfo":
						return objects.RelatedMediaInfo;
					case "RelatedLocReason":
						return objects.RelatedLocReason;
					case "RelatedLocStartDate":
						return objects.RelatedLocStartDate;
					default:
						return "";
				}
			}
			return "";
		}

		//***************************************************************

		public static byte[] GetDocumentLink(string TableName, int RecordID, int SequenceNumber, string Directory, ref string extensionType, ref bool UsedSmallVersion)
		{
			// Resolves the named data directory from the DBF metadata and delegates to the
			// overload below. An empty name gives null.
			if (Directory == string.Empty)
				return null;

			DatabaseMetadata databaseMetadata = new DatabaseMetadata();
			databaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;

			DataDirectoryInfo dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(Directory);
			byte[] returnBytes = GetDocumentLink(TableName, RecordID, SequenceNumber, dataDirectoryInfo, ref extensionType, ref UsedSmallVersion);

			return returnBytes;

		}

		//***************************************************************

		public static byte[] GetDocumentLink(string TableName,
												int RecordID,
												int SequenceNumber,
												DataDirectoryInfo dataDirectoryInfo,
												ref string extensionType,
												ref bool UsedSmallVersion)
		{
			// Initializes the options and customization singletons once, because the small-image
			// path below reads SystemOptions.Instance.
			if (!SystemOptions.Initialized)
				SystemOptions.Initialize(ConnectionStringTools.DbfConnectionString);
			if (!Customization.Initialized)
				Customization.Initialize();

			byte[] returnBytes;

			MediaData media = new MediaData();
			media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];
			media.Where.Record_id.Value = RecordID;
			media.Where.Record_id.Operator = WhereParameter.Operand.Equal;
			media.Where.Mediasequence.Value = SequenceNumber;
			media.Where.Mediasequence.Operator = WhereParameter.Operand.Equal;
			media.Where.Mediasequence.Conjuction = WhereParameter.Conj.AND;
			media.Where.RelatedTable.Value = TableName;
			media.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			media.Where.RelatedTable.Conjuction = WhereParameter.Conj.AND;
			// In SQL LIKE, "[_]" matches a literal underscore, so NotLike excludes rows whose
			// Properties contain " __n".
			media.Where.Properties.Value = "% [_][_]n%";
			media.Where.Properties.Operator = WhereParameter.Operand.NotLike;
			media.Where.Properties.Conjuction = WhereParameter.Conj.AND;
			media.Query.Load();


			if (media.DefaultView.Count > 0)
			{
				string fileImageName = Path.GetFileName(media.DefaultView[0]["originalPath"].ToString());
				string fileName = Path.GetFileNameWithoutExtension(fileImageName) + DateTime.Now.Millisecond.ToString();
				string fileExtension = Path.GetExtension(fileImageName);
				extensionType = fileExtension.Replace(".", "");
				String folder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
				string webdirName = Path.Combine(folder, fileName + fileExtension);
				// Derives the small-version folder from the full-image path, lowercased. For
				// example, "D:\Data\FullImages" becomes "d:\data\mediasmall".
				string smallImagePath = SystemOptions.Instance.FullImageInternalPath.ToLower().Replace("fullimages", "mediasmall");

				//If smaller version exists in media small folder get it
				if (File.Exists(Path.Combine(smallImagePath, fileImageName)))
				{
					returnBytes = File.ReadAllBytes(Path.Combine(smallImagePath, fileImageName));
					UsedSmallVersion = true;
					return returnBytes;
				}
				else
				{
					if (File.Exists(webdirName))
						File.Delete(webdirName);

					try
					{
						// A stored blob shorter than 40 bytes makes the method read from
						// media.FilePath instead. A null media column fails the cast and, like a
						// failed file read, returns null.
						if (((byte[])media.DefaultView[0]["media"]).Length < 40)
							returnBytes = File.ReadAllBytes(media.FilePath);
						else
							returnBytes = (byte[])media.DefaultView[0]["media"];


						return returnBytes;
					}
					catch
					{
						return null;
					}
				}
			}
			return null;


		}

		//***************************************************************

		public string HTMLMarkup(string TableName, int RecordID, int SequenceNumber, string directory, string FullTextFileName, string[] Words, string footer, int LinesPerPage)
		{
			// Initialize is called unconditionally here; a failure returns an error message string
			// instead of throwing.
			try
			{
				SystemOptions.Initialize(ConnectionStringTools.DbfConnectionString);
			}
			catch (Exception ex)
			{
				return "Database connection failed - " + ConnectionStringTools.DbfConnectionString;
			}

			connection = ConnectionStringTools.DbfConnectionString;

			if (!SystemOptions.Initialized)
				SystemOptions.Initialize(connection);
			if (!Customization.Initialized)
				Customization.Initialize();

			DatabaseMetadata databaseMetadata = new DatabaseMetadata();
			databaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
			dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(directory);

			MediaData media = new MediaData();
			media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];

			media.LoadFromSql("select record_id, mediasequence, relatedtable, LEN(textVersion) 'lenfld' from media where record_id = " + RecordID +
									" and mediasequence = " + SequenceNumber +
									" and relatedtable = '" + (TableName == null ? null : TableName.Replace("'", "''")) + "'");
			if (media.DefaultView.Count > 0)
			{
				int fullTextLengh = Convert.ToInt32(media.DefaultView[0]["lenfld"]);
			}
			media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];


			// A fresh MediaData loads the text version, filtered the same way as in
			// GetDocumentLink.
			media = new MediaData();
			media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];

			media.Query.AddResultColumn("record_id");
			media.Query.AddResultColumn("id");
			media.Query.AddResultColumn("mediasequence");
			media.Query.AddResultColumn("relatedTable");
			media.Query.AddResultColumn("TextVersion");

			media.Where.Record_id.Value = RecordID;
			media.Where.Record_id.Operator = WhereParameter.Operand.Equal;
			media.Where.Mediasequence.Value = SequenceNumber;
			media.Where.Mediasequence.Operator = WhereParameter.Operand.Equal;
			media.Where.Mediasequence.Conjuction = WhereParameter.Conj.AND;
			media.Where.RelatedTable.Value = TableName;
			media.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			media.Where.RelatedTable.Conjuction = WhereParameter.Conj.AND;
			media.Where.Properties.Value = "% [_][_]n%";
			media.Where.Properties.Operator = WhereParameter.Operand.NotLike;
			media.Where.Properties.Conjuction = WhereParameter.Conj.AND;
			media.Query.Load();


			if (media.DefaultView.Count > 0)
			{
				Markup markupClass;
				markupClass = new Markup(LinesPerPage);

				// Starts Markup with the record's text version, the search words, footer and
				// output file name. OnMarkupCompletion is passed as the callback, and this method
				// returns "" without waiting for the result.
				markupClass.BeginMarkup(media.DefaultView[0]["TextVersion"].ToString(), Words, footer, FullTextFileName, new AsyncCallback(OnMarkupCompletion), null);

			}
			return "";

		}

		//***************************************************************

		protected void OnMarkupCompletion(IAsyncResult asyncResult)
		{
			// Receives the completed asynchronous markup call as a remoting AsyncResult.
			AsyncResult result = (AsyncResult)asyncResult;
		}


	}//End class definition
}//End namespace interface
