/*
 * Shows one catalogue record as a detail page: its fields as label and value rows, its images,
 * media icons, and MARC, store and circulation links, with buttons that step to the next or
 * previous record. Session state is restored from a SQL store in OnPreInit and Page_Load, using a
 * "+Session=" suffix carried in the query string and kept in RestartControl across postbacks.
 * RestoreSessionParameters must run before any data access because it creates entitiesTable,
 * dataDirectoryInfo and the settings reader. BuildPublicFieldList fills the field and image
 * repeaters for whichever row is loaded. Navigation works over a saved search list, or directly
 * against the table ordered by the session's order-by columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using System.Data;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid.RedInternet;

using System.IO;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Supplementals;

public partial class ShowItem : System.Web.UI.Page
{
	/// <summary>
	/// Match the column names of fieldList, so the page can refer to the label and value columns
	/// through these fields.
	/// </summary>
	public string fieldLabelLabel = "fieldLabel";
	public string fieldValueLabel = "fieldValue";
	private bool useIcons = true;
	private string artistLink = "";
	/// <summary>
	/// Holds the "+Session=..." tail of the query string, which is appended to every link this page
	/// builds so the next page can restore the session.
	/// </summary>
	string SessionID = "";
	/// <summary>
	/// Key that selects the record's images; set in BuildPublicFieldList and reused by GetImageKey
	/// for thumbnail URLs.
	/// </summary>
	string imageKey;

	Alvavik.BusinessHybrid.Imaging.ImagingData images;
	Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesTable;
	string mainTable;
	DataDirectoryInfo dataDirectoryInfo;
	string CollectionsStyle, SortBy;
	List<string> Sorts;
	StringCollection orderBy;
	List<StringCollection> OrderBy;
	/// <summary>
	/// Record currently shown; replaced by the loaded row's record_id each time
	/// BuildPublicFieldList runs.
	/// </summary>
	public int recordKey, recordKeyRelative;


	/// <summary>
	/// Label and value rows bound to Repeater2, one row per displayed field.
	/// </summary>
	public DataTable fieldList;

	/// <summary>
	/// True when the query string has a "+" after the record key, meaning navigation walks
	/// RecordList instead of querying the table.
	/// </summary>
	bool SearchResults;
	/// <summary>
	/// Saved search list with Record_ID and SortField columns, taken from the session.
	/// </summary>
	DataTable RecordList;
	RedInternetFunctions redInternetFunctions;
	bool allowImageContextMenu;

	/// <summary>
	/// These URL, tooltip and icon values are filled by reference in getMedia and read later by
	/// GetMediaUrl.
	/// </summary>
	string Nav1Media = "", Nav2Media = "", Nav3Media = "";
	string TipTool1 = "", TipTool2 = "", TipTool3 = "";
	string ImageURL1 = "", ImageURL2 = "", ImageURL3 = "";

	string hotSubjects;
	bool globalSearch;
	string iconSetting = "no";
	bool showClickImage;
	string imageClick = "";
	MediaData mediaData;
	bool generalSubjects;
	bool fromSpecialInterest;
	int mediaSeq = 0;
	bool icon1Visible = false;
	bool icon2Visible = false;
	bool icon3Visible = false;

	protected override void OnPreInit(EventArgs e)
	{
		base.OnPreInit(e);

		// The substring keeps the "+Session=" marker itself, so SessionID starts with it and can
		// be appended to URLs as is.
		if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == String.Empty)
			SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));

		// Restores session values from the SQL store when the live session is empty or its ID is
		// not part of the ID carried in the URL.
		if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
			QuateNor.SQLSession.RestoreSession(ref SessionID, Session);

		if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != String.Empty)
			this.MasterPageFile = Session["MasterPage"].ToString();

		if (Session["GlobalSearch"] != null)
			globalSearch = (bool)Session["GlobalSearch"];

		if (Session["GeneralSubjectSearch"] != null)
			generalSubjects = (bool)Session["GeneralSubjectSearch"];
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		// On first load the session tail is parsed from the URL and parked in RestartControl;
		// postbacks read it back from there, since the postback URL is not reparsed.
		if (!IsPostBack)
		{
			if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == String.Empty)
				SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));

			if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
				QuateNor.SQLSession.RestoreSession(ref SessionID, Session);

			RestartControl.Text = SessionID;
		}
		else
			SessionID = RestartControl.Text;

		Title = "Detail Record";

		// Master may be absent or of another type, in which case setting the header throws and is
		// ignored.
		try
		{
			Master.PageTitleHeader = "Detail Record";
		}
		catch { }

		// The query string is "<recordKey>[+<source>][+Session=...]"; the session tail is removed
		// first so the key can be parsed.
		string recKey = Request.QueryString.ToString();
		if (recKey.IndexOf("+Session=") > -1)
			recKey = recKey.Substring(0, recKey.IndexOf("+Session="));

		// A "+" after the key marks a visit from a result list, for example "42+specialinterest"
		// selects record 42 and the special-interest list.
		if (recKey.IndexOf("+") > -1)
		{
			String[] s = recKey.Split('+');
			recordKey = Convert.ToInt32(s[0]);

			if (!IsPostBack)
				RecordKeyID.Text = recordKey.ToString();

			SearchResults = true;

			if (s.Length > 1 && s[1].ToLower() == "specialinterest")
				fromSpecialInterest = true;
		}
		else if (!IsPostBack)
		{
			string s = Request.QueryString.ToString();
			if (s.IndexOf("+Session=") > -1)
				s = s.Substring(0, s.IndexOf("+Session="));

			recordKey = Convert.ToInt32(s);
			RecordKeyID.Text = s;
		}
		// Must run before the loading below, because it creates entitiesTable and reads the
		// session lists that navigation needs.
		RestoreSessionParameters();

		if (!IsPostBack)
		{
			entitiesTable.LoadByPrimaryKey(recordKey);
			Session["Record_ID"] = recordKey;

			// When the key is not found the page stops here with a message, and the session is not
			// saved again for this request.
			if (entitiesTable.MasterEntity.RowCount == 0)
			{
				message.Text = "Item " + recordKey + " not found.";
				message.Visible = true;
				return;
			}

			message.Visible = false;

			BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);
			CirculationLink.Text = getCirculationStatus();
		}
		else
		{
			images = new ImagingData();
			imageKey = "";
			images.LoadByImageKeyWebReady(imageKey);
			Label2.Text = getImageMessage();
			Repeater1.DataSource = images.DefaultView;
			Repeater1.DataBind();
		}
		getMedia();

		if (!IsPostBack)
		{
			// With SortField ascending, view row 0 is the first result and the last view row is
			// the final result. For ids [10, 20, 30], record 30 disables the next buttons (1 and
			// 5) and record 10 disables the previous buttons (2 and 6).
			if (SearchResults)
			{
				RecordList.DefaultView.Sort = "SortField";

				int iFirst = (int)RecordList.DefaultView[RecordList.DefaultView.Count-1]["Record_ID"];
				int iLast = (int)RecordList.DefaultView[0]["Record_ID"];
				if (recordKey == iFirst)
				{
					Button1.Enabled = false;
					Button5.Enabled = false;
				}
				if (recordKey == iLast)
				{
					Button2.Enabled = false;
					Button6.Enabled = false;
				}

			}

			// DetailOverrides is a ";"-separated list of Name=Value pairs that relabel the
			// navigation buttons; names other than NextHeading and PreviousHeading are ignored.
			if (Session["DetailOverrides"] != null)
			{
				string[] sOverrides = Session["DetailOverrides"].ToString().Split(';');
				foreach (string s in sOverrides)
				{
					string[] sValue = s.Split('=');
					switch (sValue[0])
					{
						case "NextHeading":
							Button1.Text = sValue[1];
							Button5.Text = sValue[1];
							break;
						case "PreviousHeading":
							Button2.Text = sValue[1];
							Button6.Text = sValue[1];
							break;
					}
				}
			}
		}

		// Writes the session back to the SQL store so other pages, found through SessionID, see
		// this request's changes.
		QuateNor.SQLSession.SaveSession(SessionID, Session);
	}






	/// <summary>
	/// Returns the enlarge hint only when the ShowClickImage setting is on and the current record
	/// has at least one image.
	/// </summary>
	string getImageMessage()
	{
		if (!showClickImage)
			return "";

		string s = "";

		if (images.DefaultView.Count > 0)
			s = "(click image to enlarge)";
		return s;
	}

	public string GetImageSeq()
	{
		// Constant column name for the image sequence.
		return "Image_seq";
	}

	/// <summary>
	/// Yields a script fragment for the context-menu handler: "return false" blocks the menu and
	/// "return true" allows it.
	/// </summary>
	public string GetContextMenu()
	{
		if (allowImageContextMenu)
			return "return true";
		else
			return "return false";
	}

	void RestoreSessionParameters()
	{




		// Browse mode needs the sort setting; search mode needs the list to step through, taken
		// from the special-interest list when the URL named it.
		if (!SearchResults)
		{
			SortBy = Session["SortBy"].ToString();
		}
		else
		{
			if (fromSpecialInterest)
				RecordList = (DataTable)Session["SpecialInterest"];
			else
				RecordList = (DataTable)Session["RecordList"];
		}
		ParkName.Text = Session["ParkName"].ToString();
		mainTable = Session["MainTable"].ToString();

		dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
		redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
		hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");

		// Settings are compared case-insensitively to "yes"; any other value leaves the click hint
		// off.
		string s = redInternetFunctions.GetTableParameter("MainSettings", "ShowClickImage");
		if (s.ToLower() == "yes")
			showClickImage = true;

		artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");

		iconSetting = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
		imageClick = redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");

		// The MARC link is only offered for library collections; MARCLink later hides it again
		// when no MARC rows exist.
		if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
		{
			HyperLinkMARC.Visible = true;
			HyperLinkMARC.Text = "Show MARC Record";
		}
		else
		{
			HyperLinkMARC.Visible = false;
			HyperLinkMARC.Text = "";
		}

		CollectionsStyle = Session["CollectionsStyle"].ToString();
		Sorts = (List<string>)Session["Sorts"];
		OrderBy = (List<StringCollection>)Session["Orders"];
		orderBy = (StringCollection)Session["OrderBy"];

		// The factory picks the entity class for the main table; the connection string is set
		// before any load.
		entitiesTable = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
		entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

		// Convert.ToBoolean turns a missing value into false; a value it cannot convert lands in
		// the catch and allows the menu.
		try
		{
			allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
		}
		catch
		{
			allowImageContextMenu = true;
		}

		images = new ImagingData();
		Alvavik.BusinessHybrid.SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);
	}


	/// <summary>
	/// For imageKey "A12", seq 3 and SessionID "+Session=x" this gives
	/// "ShowThumbnail.aspx?A12~3+Session=x".
	/// </summary>
	public string GetImageKey(int seq)
	{
		SessionID = RestartControl.Text;
		return "ShowThumbnail.aspx?" + imageKey + "~" + seq.ToString() + SessionID;
	}

	/// <summary>
	/// For anchor markup, inserts SessionID at the end of every href value, just before the closing
	/// quote followed by " Title=", so the linked page keeps the session. For example `&lt;a href =
	/// "P.aspx?7" Title=` becomes `&lt;a href = "P.aspx?7+Session=x" Title=`. Text without that
	/// anchor prefix is returned unchanged.
	/// </summary>
	private string fixLinkField(string linkField)
	{
		SessionID = RestartControl.Text;
		string s = linkField;
		if (s.IndexOf("<a href = ") > -1)
		{
			s = s.Replace(@""" Title=", SessionID + @""" Title=");
		}
		return s;
	}

	/// <summary>
	/// Builds the displayed field list for one row, then binds the field and image repeaters.
	/// Fields come either from table metadata or, when a Detail&lt;table&gt;View setting list
	/// exists, from that numbered list.
	/// </summary>
	void BuildPublicFieldList(DataRow theDataRow)
	{
		recordKey = (int)theDataRow["record_id"];
		MARCLink(recordKey);
		StoreLink(recordKey);

		Special theSpecial = new Special();

		// Supplementary "special" data is only loaded for tables whose name contains "objects";
		// otherwise theSpecial stays empty and its fields are skipped.
		if (mainTable.ToLower().IndexOf("objects") > -1)
		{
			theSpecial.ConnectionString = dataDirectoryInfo.ConnectionStrings["special"];
			theSpecial.LoadByPrimaryKey((int)theDataRow["record_id"]);
		}



		string sUseIcons = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
		if (sUseIcons == String.Empty)
			useIcons = false;

		if (sUseIcons.ToLower() == "yes")
			useIcons = true;
		else
			useIcons = false;

		fieldList = new DataTable("fieldList");
		fieldList.Columns.Add("fieldName");
		fieldList.Columns.Add("fieldLabel");
		fieldList.Columns.Add("fieldValue");
		fieldList.Columns.Add("SubField", typeof(Int32));
		fieldList.Columns.Add("order", typeof(Decimal));
		fieldList.Columns.Add("tableName");
		// Sorting by fieldName lets DefaultView.Find detect a field that was already added; the
		// sort switches to "order" once the list is complete.
		fieldList.DefaultView.Sort = "fieldName";

		if (redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field1") == String.Empty)
		{
			// Metadata mode: a field is shown when it is not marked to skip, has a label, is not
			// already listed and is not a SORTABLE helper field. Because main-table fields are
			// added first, they win over special fields with the same name.
			foreach (FieldMetadataManager f in dataDirectoryInfo[mainTable].FieldData.FieldMetadataManagerSortedList.Values)
			{
				if (f.SkipFor == String.Empty && f.FieldLabel != String.Empty && fieldList.DefaultView.Find(f.FieldName) == -1 && f.FieldName.IndexOf("SORTABLE") == -1)
				{
					try
					{
						DataRow dr = fieldList.DefaultView.Table.NewRow();
						dr["fieldName"] = f.FieldName;
						dr["tableName"] = f.TableName;
						// Any text from the first "(" on is dropped from the label, so "Title
						// (main)" becomes "Title:&nbsp;&nbsp;".
						Int32 iLabel = f.FieldLabel.IndexOf("(");

						if (iLabel > -1)
							dr["fieldLabel"] = f.FieldLabel.Substring(0, iLabel).Trim() + ":&nbsp;&nbsp;";
						else
							dr["fieldLabel"] = f.FieldLabel.Trim() + ":&nbsp;&nbsp;";

						string s = theDataRow[f.FieldName].ToString();
						// The value is turned into links where configured, the " __" subfield
						// markers become spaces, search links are adjusted, and the session is
						// added to anchors.
						s = fixSearch(QuateNor.RFIFunctions.GetLinkField(s, hotSubjects, f.FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " "));
						dr["fieldValue"] = s.Replace(Environment.NewLine, "<br />");

						dr["order"] = f.FieldOrder;
						fieldList.DefaultView.Table.Rows.Add(dr);
					}
					catch { }
				}
			}

			if (theSpecial.DefaultView != null)
			{
				if (theSpecial.DefaultView.Count > 0)
				{
					foreach (FieldMetadataManager f in dataDirectoryInfo["special"].FieldData.FieldMetadataManagerSortedList.Values)
					{
						if (f.SkipFor == String.Empty && f.FieldLabel != String.Empty && fieldList.DefaultView.Find(f.FieldName) == -1 && f.FieldName.IndexOf("SORTABLE") == -1)
						{
							try
							{
								DataRow dr = fieldList.DefaultView.Table.NewRow();
								dr["fieldName"] = f.FieldName;
								dr["tableName"] = f.TableName;
								Int32 iLabel = f.FieldLabel.IndexOf("(");

								if (iLabel > -1)
									dr["fieldLabel"] = f.FieldLabel.Substring(0, iLabel).Trim() + ":&nbsp;&nbsp;";
								else
									dr["fieldLabel"] = f.FieldLabel.Trim() + ":&nbsp;&nbsp;";

								// Special values are shown as plain text with markers and line
								// breaks converted, without link processing.
								dr["fieldValue"] = theSpecial.DefaultView[0][f.FieldName].ToString().Replace(" __", " ").Replace(Environment.NewLine, "<br />");
								dr["order"] = f.FieldOrder;
								fieldList.DefaultView.Table.Rows.Add(dr);
							}
							catch { }
						}
					}
				}
			}
		}
		else
		{
			// Configured mode reads Field1, Field2 and so on, stopping at the first empty setting.
			// Each entry is "name:label[:table]", and its number becomes the display order.
			int iFieldNumber = 1;
			while (true)
			{
				try
				{
					string sFieldDefinition = redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field" + iFieldNumber.ToString());
					if (sFieldDefinition == String.Empty)
						break;
					StringCollection sFieldDefs = Alvavik.SystemFramework.RedString.SplitToCollection(sFieldDefinition, ":");

					// An entry with fewer than two parts is skipped, but numbering continues past
					// it.
					if (sFieldDefs.Count > 1)
					{
						DataRow dr = fieldList.DefaultView.Table.NewRow();
						dr["fieldName"] = sFieldDefs[0];
						dr["SubField"] = -1;
						// A name with a " __" marker names a subfield: part 0 is the column and
						// part 1 the subfield index. A non-numeric index leaves SubField at -1,
						// meaning the whole value.
						if (sFieldDefs[0].IndexOf(" __") > -1)
						{
							dr["fieldName"] = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(sFieldDefs[0], 0);
							try
							{
								dr["SubField"] = Convert.ToInt32(Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(sFieldDefs[0], 1));
							}
							catch
							{
							}
						}
						dr["fieldLabel"] = sFieldDefs[1] + ":&nbsp;&nbsp;";

						if (sFieldDefs.Count > 2)
						{
							dr["tableName"] = sFieldDefs[2];
						}
						else
							dr["tableName"] = mainTable.Trim();

						// An entry starting with "spec" (any case) always reads from the special
						// data, whatever table it names.
						if (sFieldDefinition.ToLower().StartsWith("spec"))
						{
							dr["tableName"] = "special";
						}
						dr["order"] = Convert.ToDecimal(iFieldNumber);

						string s = "";
						if (dr["tableName"].ToString().ToLower() == "special")
						{
							s = theSpecial.DefaultView[0][dr["fieldName"].ToString()].ToString();
							if ((int)dr["SubField"] > -1)
								s = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(s, (int)dr["SubField"]);
							dr["fieldValue"] = fixSearch(QuateNor.RFIFunctions.GetLinkField(s, hotSubjects, dr["fieldName"].ToString(), dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ").Replace(Environment.NewLine, "<br />"));
						}
						else
						{
							// A name that is not a column of the row is treated as a related or
							// calculated field and computed separately.
							try
							{
								s = theDataRow[dr["fieldName"].ToString()].ToString();
							}
							catch (Exception)
							{
								s = QuateNor.RFIFunctions.getRelatedCalcField(recordKey, dr["fieldName"].ToString(), entitiesTable.MasterEntity.ConnectionString, dataDirectoryInfo);
							}
						}
						if ((int)dr["SubField"] > -1)
							s = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(s, (int)dr["SubField"]);
						dr["fieldValue"] = fixSearch(QuateNor.RFIFunctions.GetLinkField(s, hotSubjects, dr["fieldName"].ToString(), dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ").Replace(Environment.NewLine, "<br />"));
						fieldList.DefaultView.Table.Rows.Add(dr);
					}
				}
				catch
				{
				}
				// The increment sits outside the try, so a failing entry cannot make the loop
				// repeat the same number forever.
				iFieldNumber++;
			}
		}

		fieldList.DefaultView.Sort = "order";

		// In browse mode the current id and first sort value are kept in controls, because
		// NextRecord and PreviousRecord read them on the next postback to find the neighbours.
		if (!SearchResults)
		{
			RecordKeyID.Text = theDataRow["Record_id"].ToString();

			if (orderBy != null)
				SortKey.Text = theDataRow[orderBy[0]].ToString();
		}

		Repeater2.DataSource = fieldList.DefaultView;
		Repeater2.DataBind();

		// GROUP and SERIES tables keep their image key in ImageKey; the other tables use
		// file_name.
		if (!mainTable.ToUpper().Equals("GROUP") && !mainTable.ToUpper().Equals("SERIES"))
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
		Label2.Text = getImageMessage();
	}

	/// <summary>
	/// For archives-all-levels collections, links to SearchResults.aspx are sent to the all-levels
	/// results page without the "__&lt;table&gt;" suffix, and a session option asks that page to
	/// search all levels. Every value then passes through fixLinkField.
	/// </summary>
	private string fixSearch(string fieldValue)
	{
		if (fieldValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesAllLevels)
		{
			fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");

			fieldValue = fieldValue.Replace("__" + mainTable, "");

			Session["RecordOptions"] = "Select all records All Levels";
		}

		return fixLinkField(fieldValue);
	}

	void getMedia()
	{
		// Media lookup can be switched off per session, and it runs only when the UseIcons setting
		// is "yes".
		if (Session["NoMediaOnDetailScreen"] != null && (bool)Session["NoMediaOnDetailScreen"])
			return;

		if (entitiesTable.MasterEntity.DefaultView == null)
			return;

		if (iconSetting.ToLower() == "yes")
		{
			SessionID = RestartControl.Text;
			mediaSeq = 0;
            mediaData = new MediaData();
			// The media connection is chosen by the session's SearchTable, not by mainTable.
			string s = Session["SearchTable"].ToString().Trim();
			mediaData.ConnectionString = dataDirectoryInfo.ConnectionStrings[s];

			QuateNor.BrowserFunctions.getMedia(mediaData, images, entitiesTable.MasterEntity.DefaultView.Table, entitiesTable.ImageLinkColumn, dataDirectoryInfo, mainTable, recordKey, ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);

			Repeater3.DataSource = mediaData.DefaultView;
			Repeater3.DataBind();
		}
	}

	/// <summary>
	/// With the "show image as pdf" option the image opens as a document, for example
	/// "DocumentLink.aspx?Dir+objects+42+0"; otherwise the image viewer opens with the record key
	/// and session tail.
	/// </summary>
	public string GetImageView()
	{
		SessionID = RestartControl.Text;

		if (imageClick.ToLower() == "show image as pdf")
		{
			string s = "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + mainTable + "+" + recordKey.ToString() + "+0";
			return s;
		}

		return "ShowImageView.aspx?" + recordKey.ToString() + SessionID;
	}

	/// <summary>
	/// Relies on the navigation values and mediaData prepared by getMedia earlier in the request.
	/// </summary>
	public string GetMediaUrl(int seq)
	{
		return QuateNor.BrowserFunctions.GetLinkURLAll(seq, recordKey, useIcons, entitiesTable, dataDirectoryInfo, Nav1Media, Nav2Media, Nav3Media, mediaData, SessionID);
	}



	/// <summary>
	/// Picks the icon for the media row with the given sequence from its file extension, ignoring
	/// case. For example "Report.DOCX" gives the report icon, ".pdf" gives the Acrobat icon, ".jpg"
	/// gives the image icon, and any other or no extension gives the generic media icon. When no
	/// row has that sequence the result is "".
	/// </summary>
	public string GetMediaIcon(int seq)
	{
		foreach (DataRow dr in mediaData.DefaultView.Table.Rows)
		{
			if ((int)dr["mediasequence"] == seq)
			{
				string originalPath = System.IO.Path.GetFileName(dr["originalPath"].ToString());
				string extension = System.IO.Path.GetExtension(originalPath).ToLower();

				switch (extension)
				{
					case ".doc":
						return "~/Report-2.bmp";
					case ".rtf":
						return "~/Report-2.bmp";
					case ".xls":
						return "~/Report-2.bmp";
					case ".xml":
						return "~/Report-2.bmp";
					case ".docx":
						return "~/Report-2.bmp";
					case ".xlsx":
						return "~/Report-2.bmp";
					case ".txt":
						return "~/Report-2.bmp";
					case ".pdf":
						return "~/Doc-Acrobat.bmp";
					case ".jpg":
						return "~/Image.bmp";
					default:
						return "~/Media.bmp";
				}
			}
		}
		return "";
	}

	protected void Button1_Click(object sender, EventArgs e)
	{
		NextRecord();
	}

	/// <summary>
	/// Browse mode fetches up to three rows after the current one. It sorts ascending by every
	/// order-by column and then record_id, and filters on (first sort = SortKey AND id &gt;
	/// current) OR first sort &gt; SortKey, restricted to RFIStatus 'Y' when that field exists. For
	/// SortKey "Smith" and id 40 this matches later Smiths and anything sorting after Smith.
	/// </summary>
	protected void NextRecord()
	{
		if (SearchResults)
		{
			NextRecordResults();
			return;
		}

		entitiesTable = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
		entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

		entitiesTable.EntityForLoading.Query.Top = 3;

		Alvavik.BusinessHybrid.Filter f = new Alvavik.BusinessHybrid.Filter(mainTable, dataDirectoryInfo);

		foreach (string order in orderBy)
			entitiesTable.EntityForLoading.Query.AddOrderBy(order, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

		f.StartParen();
		f.StartParen();
		entitiesTable.EntityForLoading.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(orderBy[0], mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, SortKey.Text, ""));
		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(entitiesTable.PrimaryKeyColumn, mainTable, MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan, MyGeneration.dOOdads.WhereParameter.Conj.And, RecordKeyID.Text, ""));
		f.EndParen();
		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(orderBy[0], mainTable, MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan, MyGeneration.dOOdads.WhereParameter.Conj.Or, SortKey.Text, ""));
		f.EndParen();

		if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
		{
			f.StartParen();
			f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo("RFIStatus", mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, "Y", ""));
			f.EndParen();
		}

		f.ApplyFilter(entitiesTable);

		entitiesTable.EntityForLoading.Query.Load();

		Button2.Enabled = true;
		Button6.Enabled = true;
		Button1.Enabled = true;
		Button5.Enabled = true;
		// Fewer than two rows shows the end message and keeps the current record; exactly two
		// disables the next buttons.
		if (entitiesTable.EntityForLoading.DefaultView.Count <= 1)
		{
			message.Text = "No more records are available";
			return;
		}

        if (entitiesTable.EntityForLoading.DefaultView.Count == 2)
        {
            Button1.Enabled = false;
            Button5.Enabled = false;
        }

		// The current record is skipped if it came back first; otherwise the first row is shown.
		if (Convert.ToInt32(entitiesTable.EntityForLoading.DefaultView[0]["record_id"]) == Convert.ToInt32(RecordKeyID.Text))
			BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[1].Row);
		else
			BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
	}

	/// <summary>
	/// Finds the current record in the list sorted by SortField and loads the one after it. For ids
	/// [10, 20, 30] and current 20, the index moves to 2, which is the last entry, so 30 is loaded
	/// and the next buttons are disabled. When the current record is last, it is reloaded.
	/// </summary>
	protected void NextRecordResults()
	{
		recordKey = Convert.ToInt32(RecordKeyID.Text);
		bool endResults = true;
		int iRecord = -1;
		RecordList.DefaultView.Sort = "SortField";
		int x;
		for (x = 0; x < RecordList.DefaultView.Count; x++)
		{
			iRecord = (int)RecordList.DefaultView[x]["record_ID"];
			if (iRecord == recordKey)
			{
				x++;

                if (x + 1 == RecordList.DefaultView.Count)
                    endResults = false;

				if (x < RecordList.DefaultView.Count)
				{
					iRecord = (int)RecordList.DefaultView[x]["record_ID"];
					break;
				}

				iRecord = recordKey;
				break;
			}
		}
		RecordKeyID.Text = recordKey.ToString();

		entitiesTable = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
		entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

		entitiesTable.EntityForLoading.Query.Top = 1;

		Alvavik.BusinessHybrid.Filter f = new Alvavik.BusinessHybrid.Filter(mainTable, dataDirectoryInfo);

		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo("record_id", mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, iRecord.ToString(), ""));

		f.ApplyFilter(entitiesTable);

		entitiesTable.EntityForLoading.Query.Load();

		Button2.Enabled = true;
		Button6.Enabled = true;
		Button1.Enabled = true;
		Button5.Enabled = true;
		if (recordKey >= RecordList.DefaultView.Count)
			recordKey = RecordList.DefaultView.Count - 1;

		if (!endResults)
		{
			Button1.Enabled = false;
			Button5.Enabled = false;
		}

		if (entitiesTable.EntityForLoading.DefaultView.Count > 0)
			BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
	}

	/// <summary>
	/// Mirror of NextRecord: descending order, "less than" comparisons, and exactly two rows
	/// disables the previous buttons.
	/// </summary>
	protected void PreviousRecord()
	{
		if (SearchResults)
		{
			PreviousRecordResults();
			return;
		}

		entitiesTable = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
		entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

		entitiesTable.EntityForLoading.Query.Top = 3;

		Alvavik.BusinessHybrid.Filter f = new Alvavik.BusinessHybrid.Filter(mainTable, dataDirectoryInfo);

		foreach (string order in orderBy)
			entitiesTable.EntityForLoading.Query.AddOrderBy(order, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

		f.StartParen();
		f.StartParen();
		entitiesTable.EntityForLoading.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.DESC);

		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(orderBy[0], mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, SortKey.Text, ""));
		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(entitiesTable.PrimaryKeyColumn, mainTable, MyGeneration.dOOdads.WhereParameter.Operand.LessThan, MyGeneration.dOOdads.WhereParameter.Conj.And, RecordKeyID.Text, ""));
		f.EndParen();
		f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo(orderBy[0], mainTable, MyGeneration.dOOdads.WhereParameter.Operand.LessThan, MyGeneration.dOOdads.WhereParameter.Conj.Or, SortKey.Text, ""));
		f.EndParen();

		if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
		{
			f.StartParen();
			f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo("RFIStatus", mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, "Y", ""));
			f.EndParen();
		}

		f.ApplyFilter(entitiesTable);

		entitiesTable.EntityForLoading.Query.Load();

		Button2.Enabled = true;
		Button6.Enabled = true;
		Button1.Enabled = true;
		Button5.Enabled = true;

		if (entitiesTable.EntityForLoading.DefaultView.Count <= 1)
		{
			message.Text = "No more records are available";
			return;
		}

        if (entitiesTable.EntityForLoading.DefaultView.Count == 2)
        {
            Button2.Enabled = false;
            Button6.Enabled = false;
        }

		if (Convert.ToInt32(entitiesTable.EntityForLoading.DefaultView[0]["record_id"]) == Convert.ToInt32(RecordKeyID.Text))
			BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[1].Row);
		else
			BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
	}

	/// <summary>
	/// Shows the MARC link only for library collections that have at least one marcfmt row for this
	/// record with related table "library"; in every other case it is hidden.
	/// </summary>
	private void MARCLink(int recordID)
	{
		SessionID = RestartControl.Text;

		if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
		{
			MarcfmtData m = new MarcfmtData();
			m.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcfmt"];
			m.Where.Record_id.Value = (object)recordID;
			m.Where.Record_id.Operator = WhereParameter.Operand.Equal;

			m.Where.RelatedTable.Value = (object)"library";
			m.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			m.Where.RelatedTable.Conjuction = WhereParameter.Conj.And;

			m.Query.Load();

			if (m.DefaultView.Count > 0)
			{
				HyperLinkMARC.Visible = true;
				HyperLinkMARC.NavigateUrl = "ShowMarc.aspx?" + recordID.ToString() + SessionID;
				return;
			}
		}
		HyperLinkMARC.Visible = false;
	}

	/// <summary>
	/// The store link needs the LinkToStore session flag set to "yes" and a supplemental row of the
	/// store type for this record. If the store supplemental is not configured, the method returns
	/// without changing the link's visibility.
	/// </summary>
	private void StoreLink(int recordID)
	{
		SessionID = RestartControl.Text;

		if (Session["LinkToStore"] == null || Session["LinkToStore"].ToString().ToLower() != "yes")
		{
			HyperLinkStore.Visible = false;
			return;
		}

		if (dataDirectoryInfo.Supplementals[StandardSupps.StoreData] == null)
			return;

		int ministoreTypeNumber = dataDirectoryInfo.Supplementals[StandardSupps.StoreData].TypeNumber;

		SupplementalDataBase sup = SupplementalDataFactory.Create(mainTable, dataDirectoryInfo);
		sup.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
		sup.LoadByIdAndTypeNbr(recordID, ministoreTypeNumber);

		if (sup.DefaultView.Count > 0)
		{
		    HyperLinkStore.NavigateUrl = "ShowStore.aspx?" + recordID.ToString() + SessionID;

		    HyperLinkStore.Visible = true;
		    return;
		}

		HyperLinkStore.Visible = false;
	}

    /// <summary>
    /// Finds the current record in the sorted list and loads the entry before it. For [10, 20, 30]
    /// and current 20, record 10 is loaded. The previous buttons are disabled only when the current
    /// record is already first, in which case that same record is reloaded.
    /// </summary>
    private void PreviousRecordResults()
    {
        recordKey = Convert.ToInt32(RecordKeyID.Text);
        bool endResults = true;
        int iRecord = -1;
        RecordList.DefaultView.Sort = "SortField";
        int x;
        for (x = 0; x < RecordList.DefaultView.Count; x++)
        {
            iRecord = (int)RecordList.DefaultView[x]["record_ID"];
            if (iRecord == recordKey)
            {
                if (x < 1)
                    endResults = false;

                x--;

                if (x > -1)
                {
                    iRecord = (int)RecordList.DefaultView[x]["record_ID"];
                    break;
                }

                iRecord = recordKey;
                break;
            }
        }


        RecordKeyID.Text = recordKey.ToString();
        RecordKeyID.Text = recordKey.ToString();


        entitiesTable = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

        entitiesTable.EntityForLoading.Query.Top = 1;

        Alvavik.BusinessHybrid.Filter f = new Alvavik.BusinessHybrid.Filter(mainTable, dataDirectoryInfo);

        f.AddWhereClause(new Alvavik.BusinessHybrid.WhereClauseInfo("record_id", mainTable, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.And, iRecord.ToString(), ""));

        f.ApplyFilter(entitiesTable);

        entitiesTable.EntityForLoading.Query.Load();

        Button2.Enabled = true;
        Button6.Enabled = true;
        Button1.Enabled = true;
        Button5.Enabled = true;
        if (!endResults)
        {
            Button2.Enabled = false;
            Button6.Enabled = false;
        }

        if (entitiesTable.EntityForLoading.DefaultView.Count > 0)
            BuildPublicFieldList(entitiesTable.EntityForLoading.DefaultView[0].Row);
    }

	protected void Button5_Click(object sender, EventArgs e)
	{
		NextRecord();
	}

	protected void Button2_Click(object sender, EventArgs e)
	{
		PreviousRecord();
	}

	protected void Button6_Click(object sender, EventArgs e)
	{
		PreviousRecord();
	}

	protected void Button3_Click(object sender, EventArgs e)
	{
		BackToList();
	}

	/// <summary>
	/// The session is saved before redirecting because Response.Redirect ends the response, so
	/// nothing after it runs. Browse mode passes the sort value and the record key minus one so the
	/// list can resume near this record.
	/// </summary>
	protected void BackToList()
	{
		SessionID = RestartControl.Text;

		QuateNor.SQLSession.SaveSession(SessionID, Session);

		if (SearchResults)
		{
			Response.Redirect("SearchResults.aspx?+" + RecordKeyID.Text + SessionID);
			return;
		}

		Session["StartWith"] = SortKey.Text;
		Session["StartWithQualifier"] = recordKey - 1;

		if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.ArchivesAllLevels)
			Response.Redirect("BrowseResults.aspx?" + SessionID);
		else
			Response.Redirect("ArchivesBrowseResults.aspx?" + SessionID);
	}

	protected void Button4_Click(object sender, EventArgs e)
	{
		BackToList();
	}

	protected void CirculationLink_Click(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Returns availability text only for library collections with circulation enabled and a record
	/// whose status is "circulating" (any case). The cast to LibraryData is reached only after the
	/// library check, and the link is disabled when no copies are available.
	/// </summary>
	private string getCirculationStatus()
	{
		if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
			return "";

		if (!SystemOptions.Instance.CirculationEnabled)
			return "";

		LibraryData library = (LibraryData)entitiesTable.MasterEntity;

		string s = library.Circ_status;

		if (s.ToLower() != "circulating")
			return "";

		CirculationLink.Visible = true;
		LabelAvailability.Visible = true;
		s = "";

		s = CirculationController.getAvailableCopies(dataDirectoryInfo, EntityTableNames.Library, library.Record_id);
		if (s.ToLower() == "none available")
		{
			CirculationLink.Enabled = false;
		}
		else
		{
			CirculationLink.Enabled = true;
		}

		return s;
	}


	/// <summary>
	/// Closes the copies panel and brings back the availability link and label.
	/// </summary>
	protected void LinkButton1_Click(object sender, EventArgs e)
	{
		Panel1.Visible = false;
		CirculationLink.Visible = true;
		LabelAvailability.Visible = true;
	}

	/// <summary>
	/// Lists the available copies for the record stored in the session on first load. Spaces become
	/// &amp;nbsp; so column spacing survives in HTML, and line breaks become &lt;br /&gt;.
	/// </summary>
	protected void CirculationLink_Click2(object sender, EventArgs e)
	{

		Panel1.Visible = true;
		CirculationLink.Visible = false;
		LabelAvailability.Visible = false;

		AvailableForCirculation.Text = CirculationController.getAvailableItems(dataDirectoryInfo, EntityTableNames.Library, (int)Session["Record_ID"]);

		AvailableForCirculation.Text = "Available Copies<br/>" + AvailableForCirculation.Text.Replace(" ", "&nbsp;").Replace(Environment.NewLine, "<br />");

	}
	/// <summary>
	/// Typed view of the master page so PageTitleHeader can be set; a master of another type makes
	/// this cast throw, which Page_Load catches.
	/// </summary>
	public new MasterPage Master { get { return ((MasterPage)base.Master); } }
}
