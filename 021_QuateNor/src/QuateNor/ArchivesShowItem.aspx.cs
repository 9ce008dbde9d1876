/*
 * Shows one catalogue record as a detail page: it turns the record's fields into labelled HTML
 * rows, binds its images and media icons, and offers next, previous and back navigation. A request
 * either gives an index into a search result list kept in session (digits followed by "+"), or
 * names a record id and a table directly ("id-table"). The "+Session=..." tail of the query string
 * is kept in SessionID and in the RestartControl box, so links and postbacks keep it. OnPreInit
 * restores session state and the master page; Page_Load then parses the arguments, calls
 * RestoreSessionParameters, loads the entity, runs BuildPublicFieldList and getMedia, and saves
 * the session back. The navigation handlers load another row and rebuild the same repeaters,
 * either by moving through the session list or by querying the table for the neighbouring row in
 * sort order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.SystemFramework;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxCallback;
using Alvavik.WinUIHybrid.Controllers;
using MyGeneration.dOOdads;
using System.Data;
using System.IO;

namespace QuateNor
{
	public partial class ArchivesShowItem : System.Web.UI.Page
	{
		/// <summary>
		/// Holds the query-string tail starting at "+Session=", marker included, and is appended to
		/// outgoing links; on postback it is read back from RestartControl.
		/// </summary>
		string SessionID = "";

		private ImagingData images;

		private EntitiesInfo entitiesTable;

		private string mainTable;

		private DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// In search-result mode, the position of the current record in archivalList's default
		/// view, also kept in the RecordKeyID box; BuildPublicFieldList overwrites it with the
		/// row's record_id.
		/// </summary>
		public int recordKey;

		/// <summary>
		/// Primary key of the record being shown, taken from the query string or from the record_id
		/// column of the session list.
		/// </summary>
		private int recordID;

		private string CollectionsStyle;

		private string SortBy;

		private System.Collections.Generic.List<string> Sorts;

		/// <summary>
		/// Sort columns used by NextRecord and PreviousRecord to step through a table in sort
		/// order; the first entry is the column compared with SortKey.
		/// </summary>
		private System.Collections.Specialized.StringCollection orderBy;

		private DataTable specialInterest;

		public string fieldLabelLabel = "fieldLabel";

		public string fieldValueLabel = "fieldValue";

		/// <summary>
		/// Image key of the current record, from file_name or, for GROUP and SERIES tables, from
		/// ImageKey; GetImageKey builds thumbnail links from it.
		/// </summary>
		private String imageKey;

		private System.Collections.Generic.List<System.Collections.Specialized.StringCollection> OrderBy;

		/// <summary>
		/// Rows built by BuildPublicFieldList with name, label, value, subfield index and display
		/// order, bound to Repeater2 sorted by order.
		/// </summary>
		public System.Data.DataTable fieldList;

		/// <summary>
		/// True when the query string carries an index into the session result list rather than a
		/// record id and table.
		/// </summary>
		private Boolean SearchResults;

		/// <summary>
		/// Result list from Session["ArchivalList"], loaded only in search-result mode; each row
		/// supplies record_id and TableName.
		/// </summary>
		private System.Data.DataTable archivalList;

		/// <summary>
		/// Set by BuildPublicFieldList from the SearchResults UseIcons setting and passed to the
		/// media link builder.
		/// </summary>
		private bool useIcons = true;

		private string artistLink = "";

		/// <summary>
		/// Redinternetfunctions is a class for getting dataset tables for application settings.
		/// </summary>
		private RedInternetFunctions redInternetFunctions;

		/// <summary>
		/// Read from Session["ContextMenu"]; GetContextMenu turns it into script text.
		/// </summary>
		private bool allowImageContextMenu;

		/// <summary>
		/// Settings and session flags in the next fields are passed unchanged to
		/// RFIFunctions.GetLinkField for every displayed value.
		/// </summary>
		private string hotSubjects;

		private bool globalSearch;

		private bool generalSubjects;

		/// <summary>
		/// Media rows for the record, filled by getMedia; GetMediaIcon scans them by mediasequence.
		/// </summary>
		private MediaData mediaData;

		private int mediaSeq;

		private int imageSeq;

		/// <summary>
		/// The cast throws when the session selected a master page of another type, which is why
		/// Page_Load wraps its use in try/catch.
		/// </summary>
		public ArchivesMasterPage Master
		{
			get { return (ArchivesMasterPage)base.Master; }
		}

		/// <summary>
		/// These navigation targets, image URLs and visibility flags are filled by reference in
		/// BrowserFunctions.getMedia; the Nav values also go to GetMediaUrl.
		/// </summary>
		private string Nav1Media = "";

		private string Nav2Media = "";

		private string Nav3Media = "";

		private string TipTool1 = "";

		private string TipTool2 = "";

		private string TipTool3 = "";

		private string ImageURL1 = "";

		private string ImageURL2 = "";

		private string ImageURL3 = "";

		private bool icon1Visible = false;

		private bool icon2Visible = false;

		private bool icon3Visible = false;

		/// <summary>
		/// Stays "no" until RestoreSessionParameters reads the UseIcons setting; getMedia looks up
		/// media only when it is "yes".
		/// </summary>
		private string iconSetting = "no";

		/// <summary>
		/// ImageClickOption setting; GetImageView compares it case-insensitively with "show image
		/// as pdf".
		/// </summary>
		private string imageClick = "";

		/// <summary>
		/// PreInit is where MasterPageFile may still be changed, so the session is restored here
		/// before the master page is chosen from it.
		/// </summary>
		protected override void OnPreInit(EventArgs e)
		{
			base.OnPreInit(e);

			// Example: a query string "4++Session=abc" gives SessionID "+Session=abc".
			if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
			{

				SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
			}

			// Restores from the SQL session store when this request has no session data, or when
			// the carried suffix does not contain the current ASP.NET session id.
			if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
			{
				QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
			}

			// An empty or missing session value keeps the page's own master page.
			if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
			{
				MasterPageFile = Session["MasterPage"].ToString();
			}

			if (Session["GlobalSearch"] != null)
				globalSearch = (bool)Session["GlobalSearch"];

			if (Session["GeneralSubjectSearch"] != null)
				generalSubjects = (bool)Session["GeneralSubjectSearch"];
		}

		/// <summary>
		/// Apply database lookup and web control properties.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
			// On first load the suffix is copied into the RestartControl box; postbacks take it
			// from that box instead.
			if (!IsPostBack)
			{
				if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
				{
					
					SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
				}

				if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
				{
					QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
				}
				RestartControl.Text = SessionID;
			}
			else
			{
				SessionID = RestartControl.Text;
			}

			this.Page.MaintainScrollPositionOnPostBack = true;
			Title = "Detail Record";
			// When the master page is of another type, the cast in Master throws and the header
			// title is skipped.
			try
			{
				Master.PageTitleHeader = "Detail Record";
			}
			catch
			{
			}

			// With the session tail cut off, "12+" means index 12 in the session list, and
			// "345-Library" means record 345 of table Library.
			string args = Request.QueryString.ToString();
			if (args.IndexOf("+Session=") > -1)
			{
				args = args.Substring(0, args.IndexOf("+Session="));
			}

			if (args.IndexOf("+") > -1)
			{
				// A non-numeric prefix makes Convert.ToInt32 throw a FormatException.
				recordKey = System.Convert.ToInt32(args.Substring(0, args.IndexOf("+")));
				// The box gets the index only on first load; on postback it already holds the
				// position reached by earlier Next or Previous clicks.
				if (!IsPostBack) RecordKeyID.Text = recordKey.ToString();
				SearchResults = true;
			}
			else
			{
				if (args.IndexOf("-") > -1)
				{
					recordID = System.Convert.ToInt32(args.Substring(0, args.IndexOf("-")));
				}
				else
				{
					recordID = System.Convert.ToInt32(args);
				}
				mainTable = args.Substring(args.IndexOf("-") + 1);
				Session["MainTable"] = mainTable;
				
			}
			// Must follow the argument parsing, because it loads archivalList only when
			// SearchResults is already set, and it provides the dataDirectoryInfo that NewEntity
			// and later steps need.
			RestoreSessionParameters();
			Session["Record_ID"] = recordID;

			if (!IsPostBack)
			{
				// The list row decides both the table and the record id, so the entity is built
				// for that row's table before the load by key.
				if (this.SearchResults)
				{
					mainTable = archivalList.DefaultView[recordKey]["TableName"].ToString();
					Session["MainTable"] = mainTable;
					recordID = (int)archivalList.DefaultView[recordKey]["record_id"];

					NewEntity(archivalList.DefaultView[recordKey]["TableName"].ToString());
				}
				else
				{
					// A direct link has no list to step through, so the list navigation buttons
					// are hidden and HierReturn2 is shown.
					NewEntity(mainTable);
					Button2.Visible = false;
					Button6.Visible = false;
					Button1.Visible = false;
					Button5.Visible = false;
					Button3.Visible = false;
					Button4.Visible = false;
					HierReturn2.Visible = true;
				}
				entitiesTable.LoadByPrimaryKey(recordID);

				// An id with no row leaves only the message on the page; the return also skips
				// media loading and the session save.
				if (entitiesTable.MasterEntity.RowCount == 0)
				{
					message.Text = "Item " + recordKey + " not found.";
					message.Visible = true;
					return;
				}

				message.Visible = false;

				BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);
				// Runs after the load because getCirculationStatus casts the loaded master entity.
				CirculationLink.Text = getCirculationStatus();
			}
			else
			{
				images = new ImagingData();
				imageKey = "";
				images.LoadByImageKeyWebReady(imageKey);
				Repeater1.DataSource = images.DefaultView;
				Repeater1.DataBind();
			}

			// Runs after BuildPublicFieldList on first load, because it uses the images,
			// entitiesTable and mainTable set there.
			getMedia();

			if (!IsPostBack)
			{
				// Index 0 is the first list entry, so there is nothing before it.
				if (recordKey == 0)
				{
					Button2.Enabled = false;
					Button6.Enabled = false;
				}

				// Example: with 10 rows the indexes run from 0 to 9, and index 9 disables both
				// Next buttons.
				if (archivalList != null && archivalList.DefaultView != null && recordKey >= archivalList.DefaultView.Count - 1)
				{
					Button1.Enabled = false;
					Button5.Enabled = false;
				}

				// Overrides are semicolon-separated name=value pairs; for example
				// "NextHeading=Forward;PreviousHeading=Back" relabels the two Next and the two
				// Previous buttons, and unknown names are ignored.
				if (Session["DetailOverrides"] != null)
				{
					string dueDateOverrides = Session["DetailOverrides"].ToString();
					// Break up the series of overrides
					string[] overrides = dueDateOverrides.Split(';');
					foreach (string pair in overrides)
					{
						string[] pairArray = pair.Split('=');
						switch (pairArray[0])
						{
							case "NextHeading":
								Button1.Text = pairArray[1];
								Button5.Text = pairArray[1];
								break;
							case "PreviousHeading":
								Button2.Text = pairArray[1];
								Button6.Text = pairArray[1];
								break;
						}
					}
				}
			}
			// Writes the session back to the SQL store after every session entry above has been
			// set, so the next request can restore it.
			QuateNor.SQLSession.SaveSession(SessionID, Session);
		}

		/// <summary>
		/// Get image seq.
		/// </summary>
		/// <returns></returns>
		public string GetImageSeq()
		{
			// Returns the fixed column name Image_seq, not a value from the record.
			return "Image_seq";
		}

		/// <summary>
		/// Builds a new entity.
		/// </summary>
		/// <param name="tableName"></param>
		private void NewEntity(string tableName)
		{
			// Creates the entity wrapper for the table and gives it that table's connection
			// string; both lookups use the same table name.
			entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
		}

		/// <summary>
		/// Indicates whether the image's right-click context is allowed.
		/// </summary>
		/// <returns></returns>
		public string GetContextMenu()
		{
			// The result is script text, not a boolean: "return false" when the context menu is
			// not allowed.
			if (allowImageContextMenu)
			{
				return "return true";
			}
			else
			{
				return "return false";
			}
		}

		/// <summary>
		/// Restore session settings.
		/// </summary>
		private void RestoreSessionParameters()
		{
			if (this.SearchResults)
				archivalList = (System.Data.DataTable)Session["ArchivalList"];

			// dataDirectoryInfo is taken from session only together with the park name; the
			// settings lookups below use its Name and Category.
			if (Session["ARParkName"] != null)
			{
				ParkName.Text = Session["ARParkName"].ToString();
				dataDirectoryInfo = (global::Alvavik.BusinessHybrid.DataDirectoryInfo)Session["DataDirectoryInfo"];
			}

			redInternetFunctions = new global::Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
			// These settings are read again on every request from the data directory's settings
			// tables.
			hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");

			artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
			iconSetting = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
			imageClick = redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");

			CollectionsStyle = Session["CollectionsStyle"].ToString();

			Sorts = (System.Collections.Generic.List<string>)Session["Sorts"];
			OrderBy = (System.Collections.Generic.List<System.Collections.Specialized.StringCollection>)Session["Orders"];

			specialInterest = (System.Data.DataTable)Session["SpecialInterest"];
			ShowSpecialInterestButton();

			// Convert.ToBoolean returns false for a missing (null) entry, so only values that
			// cannot be converted, such as arbitrary text, reach the catch and allow the menu.
			try
			{
				allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
			}
			catch
			{
				allowImageContextMenu = true;
			}

			images = new ImagingData();

			// Must run before getCirculationStatus reads SystemOptions.Instance.
			SystemOptions.Initialize();
		}

		/// <summary>
		/// Gets the circulation status.
		/// </summary>
		/// <returns></returns>
		private string getCirculationStatus()
		{
			// if DD Circulation flag is not on, then no link is showing regardless of the status
			if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
				return "";

			// Each gate returns an empty string, which leaves the link text blank: a non-Library
			// collection style, circulation turned off, or a Circ_status other than "circulating"
			// in any letter case.
			if (!SystemOptions.Instance.CirculationEnabled)
				return "";

			// This cast is reached only for the Library collection style.
			global::Alvavik.BusinessHybrid.LibraryData libraryEntity = (global::Alvavik.BusinessHybrid.LibraryData)entitiesTable.MasterEntity;
			if (libraryEntity.Circ_status.ToLower() != "circulating")
				return "";

			// circulatory  record and DD Circulation flag is on => show the link and status
			CirculationLink.Visible = true;
			LabelAvailability.Visible = true;
			string statusText = "";
			// When CirculationController reports "none available" (in any case), the link is
			// disabled, so there is nothing to open.
			statusText = CirculationController.getAvailableCopies(dataDirectoryInfo, global::Alvavik.BusinessHybrid.EntityTableNames.Library, libraryEntity.Record_id);
			if (statusText.ToLower() == "none available")
				CirculationLink.Enabled = false;
			else
				CirculationLink.Enabled = true;

			return statusText;
		}

		private void ShowSpecialInterestButton()
		{
		}

		/// <summary>
		/// Gets a url for media.
		/// </summary>
		/// <param name="seq"></param>
		/// <returns></returns>
		public string GetMediaUrl(int seq)
		{
			// Builds the link through BrowserFunctions.GetLinkURLAll from the page's media state
			// and session suffix.
			return QuateNor.BrowserFunctions.GetLinkURLAll(mediaSeq, recordID, useIcons, entitiesTable, dataDirectoryInfo, Nav1Media, Nav2Media, Nav3Media, mediaData, SessionID);
		}

		/// <summary>
		/// Gets a media icon.
		/// </summary>
		/// <param name="seq"></param>
		/// <returns></returns>
		public string GetMediaIcon(int seq)
		{
			// Scans the media rows for the one whose mediasequence equals seq, then picks the icon
			// from the lower-cased extension of originalPath. Example: "Scan.PDF" gives ".pdf" and
			// the Acrobat icon; ".jpeg" falls through to the generic media icon; no matching row
			// returns an empty string.
			foreach (DataRow mediaRow in mediaData.DefaultView.Table.Rows)
			{
				if ((int)mediaRow["mediasequence"] == seq)
				{
					string filename = Path.GetFileName(mediaRow["originalPath"].ToString());
					string fileExtension = Path.GetExtension(filename).ToLower();
					if (fileExtension == ".doc" ||
						 fileExtension == ".rtf" ||
						 fileExtension == ".xls" ||
						 fileExtension == ".xml" ||
						 fileExtension == ".docx" ||
						 fileExtension == ".xlsx" ||
						 fileExtension == ".txt")
					{
						return "~/Report-2.bmp";
					}
					if (fileExtension == ".pdf")
					{
						return "~/Doc-Acrobat.bmp";
					}
					if (fileExtension == ".jpg")
					{
						return "~/Image.bmp";
					}
					return "~/Media.bmp";
				}
			}
			return "";
		}

		/// <summary>
		/// Gets image key.
		/// </summary>
		/// <param name="seq"></param>
		/// <returns></returns>
		public string GetImageKey(int seq)
		{
			// Example: imageKey "A7" and seq 2 give "ShowThumbnail.aspx?A7~2" followed by the
			// session suffix read from RestartControl.
			SessionID = RestartControl.Text;
			return "ShowThumbnail.aspx?" + imageKey + "~" + seq.ToString() + SessionID;
		}

		/// <summary>
		/// Build a list of public fields to display
		/// </summary>
		/// <param name="theDataRow"></param>
		private void BuildPublicFieldList(DataRow theDataRow)
		{
			// recordKey becomes the row's record_id, which MARCLink uses; the list position
			// survives separately in RecordKeyID.
			recordKey = (int)theDataRow["record_id"];
			MARCLink(recordKey);
			// Only "yes", in any case, turns icons on; an empty or any other value turns them off.
			string useImagesIcons = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
			if (useImagesIcons == string.Empty)
				useIcons = false;

			if (useImagesIcons.ToLower() == "yes")
				useIcons = true;
			else
				useIcons = false;

			Session["CurrentRow"] = theDataRow;
			fieldList = new DataTable("fieldList");
			
			fieldList.Columns.Add("fieldName");
			fieldList.Columns.Add("fieldLabel");
			fieldList.Columns.Add("fieldValue");
			fieldList.Columns.Add("SubField", typeof(int));
			fieldList.Columns.Add("order", typeof(decimal));
			// The temporary sort by fieldName lets DefaultView.Find detect a field that is already
			// listed; the final sort by order is set after all rows are built.
			fieldList.DefaultView.Sort = "fieldName";
			// When the Detail<table>View settings have no Field1, the fields come from the data
			// directory metadata; otherwise they come from the numbered settings.
			if (redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field1") == string.Empty)
			{
				foreach (FieldMetadataManager mainFieldDescriptor in dataDirectoryInfo[mainTable].FieldData.FieldMetadataManagerSortedList.Values)
				{
					// A metadata field is shown only if it has no SkipFor value, has a label, is
					// not yet listed, and its name does not contain SORTABLE.
					if (mainFieldDescriptor.SkipFor == string.Empty &&
						mainFieldDescriptor.FieldLabel != string.Empty &&
						fieldList.DefaultView.Find(mainFieldDescriptor.FieldName) == -1 &&
						mainFieldDescriptor.FieldName.IndexOf("SORTABLE") == -1)
					{
						// A failing field, such as a column missing from the row, is skipped
						// silently and the remaining fields still display.
						try
						{
							System.Data.DataRow detailRow = fieldList.DefaultView.Table.NewRow();
							detailRow["fieldName"] = mainFieldDescriptor.FieldName;
							// Label text from "(" onward is dropped; for example "Date (yyyy)"
							// becomes "Date:&nbsp;&nbsp;".
							int iParan = mainFieldDescriptor.FieldLabel.IndexOf("(");
							if (iParan > -1)
							{
								detailRow["fieldLabel"] = mainFieldDescriptor.FieldLabel.Substring(0, iParan).Trim() + ":&nbsp;&nbsp;";
							}
							else
							{
								detailRow["fieldLabel"] = mainFieldDescriptor.FieldLabel.Trim() + ":&nbsp;&nbsp;";
							}

							// relatedtitleinfo is not read from the record itself: its value is
							// group_nam of the group whose key matches the record's group_nbr, and
							// an unknown group gives an empty value.
							if (mainFieldDescriptor.FieldName.ToLower() == "relatedtitleinfo")
							{
								GroupData groupRow = new GroupData();
								groupRow.ConnectionString = entitiesTable.ConnectionString;
								groupRow.LoadByReadablePrimaryKey(theDataRow["group_nbr"].ToString());
								if (groupRow.DefaultView.Count > 0)
								{
									detailRow["fieldValue"] = fixSearch(QuateNor.RFIFunctions.GetLinkField(groupRow.DefaultView[0]["group_nam"].ToString(),
										hotSubjects, mainFieldDescriptor.FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ").Replace(" ||", "<br />").Replace(System.Environment.NewLine, "<br />"));
								}
								else
								{
									detailRow["fieldValue"] = "";
								}
							}
							else
							{
								// Each value passes through GetLinkField; then " __" becomes a
								// space, " ||" and line breaks become <br />, and fixSearch
								// adjusts the links.
								detailRow["fieldValue"] = fixSearch(QuateNor.RFIFunctions.GetLinkField(theDataRow[mainFieldDescriptor.FieldName].ToString(),
									hotSubjects, mainFieldDescriptor.FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ").Replace(" ||", "<br />").Replace(System.Environment.NewLine, "<br />"));
							}
							detailRow["order"] = mainFieldDescriptor.FieldOrder;
							fieldList.DefaultView.Table.Rows.Add(detailRow);
						}
						catch
						{
						}
					}
				}
			}
			else
			{
				// Settings Field1, Field2 and so on are read until the first empty one; the first
				// colon-separated part is the column name and the second is the label, and a
				// setting without a second part is skipped.
				int fieldNumber = 1;
				while (true)
				{
					try
					{
						string detailFields = redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field" + fieldNumber.ToString());
						if (detailFields == string.Empty)
							break;

						System.Collections.Specialized.StringCollection fieldMetaData = RedString.SplitToCollection(detailFields, ":");
						if (fieldMetaData.Count > 1)
						{
							System.Data.DataRow detailRow = fieldList.DefaultView.Table.NewRow();
							detailRow["fieldName"] = fieldMetaData[0];
							detailRow["SubField"] = -1;
							// A name containing " __" addresses a subfield: part 0 is the column
							// name and part 1 the subfield index, and SubField stays -1 when there
							// is no subfield or the index is not numeric.
							if (fieldMetaData[0].IndexOf(" __") > -1)
							{
								detailRow["fieldName"] = FormattedMemoTools.GetSubFieldValue(fieldMetaData[0], 0);
								try
								{
									detailRow["SubField"] = System.Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(fieldMetaData[0], 1));
								}
								catch { }
							}
							detailRow["fieldLabel"] = fieldMetaData[1] + ":&nbsp;&nbsp;";
							// Display order is the setting number, so Field3 shows third whatever
							// the metadata order is.
							detailRow["order"] = System.Convert.ToDecimal(fieldNumber);
							if (detailRow["fieldName"].ToString().ToLower() == "relatedtitleinfo")
							{
								GroupData groupRow = new GroupData();
								groupRow.ConnectionString = entitiesTable.ConnectionString;
								groupRow.LoadByReadablePrimaryKey(theDataRow["group_nbr"].ToString());
								if (groupRow.DefaultView.Count > 0)
								{
									string linkField = fixSearch(QuateNor.RFIFunctions.GetLinkField(groupRow.DefaultView[0]["group_nam"].ToString(),
										hotSubjects, detailRow["fieldName"].ToString(), dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, mainTable,artistLink).Replace(" __", " "));
									detailRow["fieldValue"] = linkField.Replace(System.Environment.NewLine, "<br />");
								}
								else
								{
									detailRow["fieldValue"] = "";
								}
							}
							else
							{
								// For a subfield, only that part of the column value is linked and
								// shown.
								string tempValue = theDataRow[detailRow["fieldName"].ToString()].ToString();
								if ((int)detailRow["SubField"] > -1)
									tempValue = FormattedMemoTools.GetSubFieldValue(tempValue, (int)detailRow["SubField"]);
								tempValue = fixSearch(QuateNor.RFIFunctions.GetLinkField(tempValue, hotSubjects, detailRow["fieldName"].ToString(), dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, mainTable, artistLink).Replace(" __", " "));
								if (tempValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
								{
									tempValue = tempValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
									tempValue = tempValue.Replace("__" + mainTable, "");
									Session["RecordOptions"] = "Select all records All Levels";
								}
								detailRow["fieldValue"] = tempValue.Replace(System.Environment.NewLine, "<br />");
							}
							fieldList.DefaultView.Table.Rows.Add(detailRow);
						}
					}
					catch (Exception)
					{
					}
					// The number advances even after an exception, so one bad setting does not
					// stop the loop.
					fieldNumber++;
				}
			}
			fieldList.DefaultView.Sort = "order";
			if (!SearchResults)
				RecordKeyID.Text = theDataRow["Record_id"].ToString();
			Repeater2.DataSource = fieldList.DefaultView;
			Repeater2.DataBind();

			// bind image
			if (!object.Equals(mainTable.ToUpper(), "GROUP") && !object.Equals(mainTable.ToUpper(), "SERIES"))
			{
				images = new ImagingData();
				imageKey = theDataRow["file_name"].ToString();
				images.LoadByImageKeyWebReady(imageKey);
				Repeater1.DataSource = images.DefaultView;
				Repeater1.DataBind();
			}
			else
			{
				images = new ImagingData();
				imageKey = theDataRow["ImageKey"].ToString();
				images.LoadByImageKeyWebReady(imageKey);

				

				Repeater1.DataSource = images.DefaultView;
				Repeater1.DataBind();
			}
		}

		/// <summary>
		/// Fix search results to archives when necessary.
		/// </summary>
		/// <param name="fieldValue"></param>
		/// <returns></returns>
		private string fixSearch(string fieldValue)
		{
			// In the Archives collection style, links to SearchResults.aspx are redirected to
			// ArchivesAllLevelsResults.aspx with "__<table>" removed; for example, with mainTable
			// Library, "SearchResults.aspx?smith__Library" becomes
			// "ArchivesAllLevelsResults.aspx?smith". The session is told to search all levels, and
			// fixLinkField then adds the suffix.
			if (fieldValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
			{
				fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
				fieldValue = fieldValue.Replace("__" + mainTable, "");
				Session["RecordOptions"] = "Select all records All Levels";
			}
			return fixLinkField(fieldValue);
		}

		/// <summary>
		/// Insert the Session key if it's requested.
		/// </summary>
		/// <param name="linkField"></param>
		/// <returns></returns>
		private string fixLinkField(string linkField)
		{
			SessionID = RestartControl.Text;
			string fixedSearchLink = linkField;
			// Only text containing an "<a href = " anchor changes: the suffix goes before each
			// quote-Title pair, so "X.aspx?q" Title= becomes "X.aspx?q+Session=abc" Title=.
			if (fixedSearchLink.IndexOf("<a href = ") > -1)
			{
				fixedSearchLink = fixedSearchLink.Replace("\" Title=", SessionID + "\" Title=");
			}
			return fixedSearchLink;
		}

		/// <summary>
		/// Creates a media object.
		/// </summary>
		private void getMedia()
		{
			// A session flag can suppress media entirely; otherwise media are looked up only when
			// the UseIcons setting is "yes".
			if (Session["NoMediaOnDetailScreen"] != null && (bool)Session["NoMediaOnDetailScreen"] == true)
				return;

			if (iconSetting.ToLower() == "yes")
			{
				SessionID = RestartControl.Text;
				mediaSeq = 0;
				mediaData = new MediaData();
				string tableName = mainTable;

				mediaData.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];

				// BrowserFunctions.getMedia fills mediaData and the reference fields for the three
				// icon slots, and Repeater3 then lists the media rows.
				QuateNor.BrowserFunctions.getMedia(mediaData, images, entitiesTable.MasterEntity.DefaultView.Table, entitiesTable.ImageLinkColumn, dataDirectoryInfo, mainTable, recordID, ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);

				Repeater3.DataSource = mediaData.DefaultView;
				Repeater3.DataBind();
			}
		}

		/// <summary>
		/// Image View.
		/// </summary>
		/// <returns></returns>
		public string GetImageView()
		{
			// With the PDF option, the link goes to DocumentLink.aspx with the data directory
			// name, table, record id and a trailing 0 joined by "+", and has no session suffix;
			// otherwise ShowImageView.aspx gets the record id followed by the suffix.
			if (imageClick.ToLower() == "show image as pdf")
			{
				string link;
				link = "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + mainTable + "+" + recordID + "+0";
				return link;
			}


			return "ShowImageView.aspx?" + recordID.ToString() + SessionID;
		}

		/// <summary>
		/// Move to next record.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Button1_Click(object sender, EventArgs e)
		{
			NextRecord();
		}

		/// <summary>
		/// Next record.
		/// </summary>
		protected void NextRecord()
		{
			if (this.SearchResults)
			{
				NextRecordResults();
			}
			else
			{
				// Outside search mode, the next row is found by keyset paging on the table: a row
				// whose first sort column equals SortKey with a larger primary key, or whose sort
				// value is larger. Ordering ends with record_id so that ties come back in a fixed
				// order.
				entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
				entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

				entitiesTable.EntityForLoading.Query.Top = 3;

				Filter searchFilter = new Filter(mainTable, dataDirectoryInfo);
				foreach (string orderByEntry in orderBy)
				{
					entitiesTable.EntityForLoading.Query.AddOrderBy(orderByEntry, WhereParameter.Dir.ASC);
				}

				searchFilter.StartParen();
				entitiesTable.EntityForLoading.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
				searchFilter.AddWhereClause(new WhereClauseInfo(orderBy[0], mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, SortKey.Text, ""));
				searchFilter.AddWhereClause(new WhereClauseInfo(entitiesTable.PrimaryKeyColumn, mainTable, WhereParameter.Operand.GreaterThan, WhereParameter.Conj.And, RecordKeyID.Text, ""));
				searchFilter.EndParen();
				searchFilter.AddWhereClause(new WhereClauseInfo(orderBy[0], mainTable, WhereParameter.Operand.GreaterThan, WhereParameter.Conj.Or, SortKey.Text, ""));
				searchFilter.ApplyFilter(entitiesTable);
				entitiesTable.EntityForLoading.Query.Load();

				Button2.Enabled = true;
				Button6.Enabled = true;
				Button1.Enabled = true;
				Button5.Enabled = true;

				// Up to three rows return; one or none means nothing follows. If the first row is
				// the current record, the second is shown; for example [current, A] shows A, and
				// exactly two rows disables both Next buttons.
				if (entitiesTable.EntityForLoading.DefaultView.Count <= 1)
				{
					message.Text = "No more records are available";
				}
				else
				{
					if (entitiesTable.EntityForLoading.DefaultView.Count == 2)
					{
						Button1.Enabled = false;
						Button5.Enabled = false;
					}
					if (System.Convert.ToInt32(entitiesTable.EntityForLoading.DefaultView[0]["record_id"]) == System.Convert.ToInt32(RecordKeyID.Text))
					{
						BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[1].Row);
					}
					else
					{
						BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
					}
				}
			}
		}

		/// <summary>
		/// Go to next record.
		/// </summary>
		protected void NextRecordResults()
		{
			// The index steps from RecordKeyID, because recordKey may now hold a record id.
			// Example: with 5 rows at index 3, the new index 4 equals lastRecord, so Next is
			// disabled after that record is shown.
			recordKey = System.Convert.ToInt32(RecordKeyID.Text);
			int lastRecord = archivalList.DefaultView.Count - 1;
			recordKey++;

			recordID = (int)archivalList.DefaultView[recordKey]["record_id"];
			mainTable = archivalList.DefaultView[recordKey]["TableName"].ToString();
			Session["MainTable"] = mainTable;

			NewEntity(mainTable);

			RecordKeyID.Text = recordKey.ToString();
			entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
			entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

			// Top 1 with an equality filter on record_id loads exactly the row the list entry
			// names.
			entitiesTable.EntityForLoading.Query.Top = 1;

			Filter searchFilter = new Filter(mainTable, dataDirectoryInfo);
			searchFilter.AddWhereClause(new WhereClauseInfo("record_id", mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, recordID.ToString(), ""));
			searchFilter.ApplyFilter(entitiesTable);
			entitiesTable.EntityForLoading.Query.Load();

			Button2.Enabled = true;
			Button6.Enabled = true;
			Button1.Enabled = true;
			Button5.Enabled = true;

			if (recordKey >= archivalList.DefaultView.Count)
			{
				recordKey = archivalList.DefaultView.Count - 1;
			}
			if (recordKey == lastRecord)
			{
				Button1.Enabled = false;
				Button5.Enabled = false;
			}
			if (entitiesTable.EntityForLoading.DefaultView.Count > 0)
			{
				BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
			}
		}

		/// <summary>
		/// Move to prior record.
		/// </summary>
		protected void PreviousRecord()
		{
			if (this.SearchResults)
			{
				PreviousRecordResults();
			}
			else
			{
				// Mirror of the forward search, using descending order and less-than comparisons
				// to find the row just before the current one; exactly two rows disables both
				// Previous buttons.
				entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
				entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

				entitiesTable.EntityForLoading.Query.Top = 3;

				Filter searchFilter = new Filter(mainTable, dataDirectoryInfo);
				foreach (string orderByEntry in orderBy)
				{
					entitiesTable.EntityForLoading.Query.AddOrderBy(orderByEntry, WhereParameter.Dir.DESC);
				}

				searchFilter.StartParen();
				entitiesTable.EntityForLoading.Query.AddOrderBy("record_id", WhereParameter.Dir.DESC);
				searchFilter.AddWhereClause(new WhereClauseInfo(orderBy[0], mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, SortKey.Text, ""));
				searchFilter.AddWhereClause(new WhereClauseInfo(entitiesTable.PrimaryKeyColumn, mainTable, WhereParameter.Operand.LessThan, WhereParameter.Conj.And, RecordKeyID.Text, ""));
				searchFilter.EndParen();
				searchFilter.AddWhereClause(new WhereClauseInfo(orderBy[0], mainTable, WhereParameter.Operand.LessThan, WhereParameter.Conj.Or, SortKey.Text, ""));
				searchFilter.ApplyFilter(entitiesTable);
				entitiesTable.EntityForLoading.Query.Load();
				Button2.Enabled = true;
				Button1.Enabled = true;
				if (entitiesTable.EntityForLoading.DefaultView.Count <= 1)
				{
					message.Text = "No more records are available";
				}
				else
				{
					if (entitiesTable.EntityForLoading.DefaultView.Count == 2 )
					{
						Button2.Enabled = false;
						Button6.Enabled = false;
					}
					if (System.Convert.ToInt32(entitiesTable.EntityForLoading.DefaultView[0]["record_id"]) == System.Convert.ToInt32(RecordKeyID.Text))
					{
						BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[1].Row);
					}
					else
					{
						BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
					}
				}
			}
		}

		/// <summary>
		/// Move to previous record.
		/// </summary>
		private void PreviousRecordResults()
		{
			// Steps back one list position and clamps at 0; for example, index 1 becomes 0 and
			// both Previous buttons are disabled.
			recordKey = System.Convert.ToInt32(RecordKeyID.Text);
			recordKey--;

			if (recordKey < 0)
			{
				recordKey = 0;
			}

			recordID = (int)archivalList.DefaultView[recordKey]["record_id"];
			mainTable = archivalList.DefaultView[recordKey]["TableName"].ToString();
			Session["MainTable"] = mainTable;
			NewEntity(mainTable);

			RecordKeyID.Text = recordKey.ToString();
			entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
			entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

			entitiesTable.EntityForLoading.Query.Top = 1;

			Filter searchFilter = new Filter(mainTable, dataDirectoryInfo);
			searchFilter.AddWhereClause(new WhereClauseInfo("record_id", mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, recordID.ToString(), ""));
			searchFilter.ApplyFilter(entitiesTable);
			entitiesTable.EntityForLoading.Query.Load();

			Button2.Enabled = true;
			Button6.Enabled = true;
			Button1.Enabled = true;
			Button5.Enabled = true;

			if (recordKey < 1)
			{
				Button2.Enabled = false;
				Button6.Enabled = false;
			}
			if (entitiesTable.EntityForLoading.DefaultView.Count > 0)
			{
				BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
			}
		}

		protected void Button5_Click(object sender, EventArgs e)
		{
			NextRecord();
		}

		/// <summary>
		/// Go to previous record.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Button2_Click(object sender, EventArgs e)
		{
			PreviousRecord();
		}

		/// <summary>
		/// Go to previous record.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Button6_Click(object sender, EventArgs e)
		{
			PreviousRecord();
		}

		/// <summary>
		/// Go back to show list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Button3_Click(object sender, EventArgs e)
		{
			BackToList();
		}

		/// <summary>
		/// Go back to show list.
		/// </summary>
		protected void BackToList()
		{
			// Search mode returns to the all-levels results page with the current list index and
			// the session suffix; otherwise the sort key is stored as Session["StartWith"] and the
			// browser is sent back through a javascript: URL.
			if (this.SearchResults)
			{
				Response.Redirect("ArchivesAllLevelsResults.aspx?+" + RecordKeyID.Text + SessionID);
			}
			else
			{
				Session["StartWith"] = SortKey.Text;
				Response.Redirect("javascript:history.back()");
			}
		}

		protected void Button4_Click(object sender, EventArgs e)
		{
			BackToList();
		}

		protected void CirculationLink_Click(object sender, EventArgs e)
		{
			// Replaces the availability link with a panel listing the copies for the record id
			// that Page_Load stored in Session["Record_ID"]; spaces become &nbsp; so the browser
			// keeps the spacing.
			Panel1.Visible = true;
			CirculationLink.Visible = false;
			LabelAvailability.Visible = false;
			AvailableForCirculation.Text = CirculationController.getAvailableItems(dataDirectoryInfo, global::Alvavik.BusinessHybrid.EntityTableNames.Library, (int)Session["Record_ID"]);
			AvailableForCirculation.Text = "Available Copies<br/>" + AvailableForCirculation.Text.Replace(" ", "&nbsp;").Replace(System.Environment.NewLine, "<br />");
		}

		protected void LinkButton1_Click(object sender, EventArgs e)
		{
			// Closes the copies panel and shows the availability link again.
			Panel1.Visible = false;
			CirculationLink.Visible = true;
			LabelAvailability.Visible = true;
		}

		/// <summary>
		/// Display MARC link.
		/// </summary>
		/// <param name="recordID"></param>
		private void MARCLink(int recordID)
		{
			SessionID = RestartControl.Text;
			// The MARC link appears only for the Library collection style, and only when marcfmt
			// has a row for this record_id with RelatedTable "library".
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
			{
				global::Alvavik.BusinessHybrid.MarcfmtData link = new global::Alvavik.BusinessHybrid.MarcfmtData();
				link.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcfmt"];

				link.Where.Record_id.Value = recordID;
				link.Where.Record_id.Operator = WhereParameter.Operand.Equal;

				link.Where.RelatedTable.Value = "library";
				link.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
				link.Where.RelatedTable.Conjuction = WhereParameter.Conj.And;

				link.Query.Load();
				if (link.DefaultView.Count > 0)
				{
					HyperLinkMARC.Visible = true;
					HyperLinkMARC.NavigateUrl = "ShowMarc.aspx?" + recordID.ToString() + SessionID;
				}
				else
				{
					HyperLinkMARC.Visible = false;
				}

			}
			else
			{
				HyperLinkMARC.Visible = false;
			}
		}
	}
}
