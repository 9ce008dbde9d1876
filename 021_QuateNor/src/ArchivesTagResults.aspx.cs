/*
 * Pages through a search hit list kept in session, turning each page into display rows and letting
 * users mark records of special interest. RestoreSessionParameters must run first, because it
 * reloads the hit list, settings, field layout and per-table data objects that DoBrowse and the
 * repeater binding helpers read. DoBrowse takes a start index into the hit list sorted by
 * SortField and calls getAllArchivalRecords, which loads each record by its table and key, fills
 * ArchivalData and binds one of two repeaters. The session ID suffix is held in RestartControl
 * between postbacks and appended to links and redirects, and the session is saved to a SQL store
 * after changes.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.IO;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

public partial class ArchivesTagResults : System.Web.UI.UserControl
{
    #region Declares
    /// <summary>
    /// Restored from session key "DataDirectoryInfo"; supplies the collection name, collection
    /// style and per-table connection strings that every load and link built here depends on.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    private string SortBy;
    private bool useIcons = true;
    private string CollectionsStyle;
    /// <summary>
    /// Records the user has marked, with columns TableName, record_id, ArchivalNumber and
    /// SortField; kept in session under "SpecialInterest" and swapped in as the hit list when the
    /// marked items are shown or printed.
    /// </summary>
    private DataTable specialInterest;
    private System.Collections.Generic.List<StringCollection> OrderBy;
    private System.Collections.Generic.List<string> Sorts;
    private EntitiesInfo entitiesInfo;
    private string mainTable;
    private DataTable browseFields;
    private ImagingData images;
    private string StartWithString;
    /// <summary>
    /// Sort columns that FindTopandBottom enumerates for its ascending and descending queries; it
    /// must be assigned before that method runs.
    /// </summary>
    private StringCollection orderBy;
    private string SaveSortOrder;
    private ArrayList OnePage;
    /// <summary>
    /// Full hit list read from session "ArchivalList" and viewed sorted by SortField; PageTopID and
    /// PageBottomID hold indexes into this sorted view, not record ids.
    /// </summary>
    private DataTable archivalList;
    /// <summary>
    /// Page size read from session; print format overrides it with 1000 so a printed list usually
    /// fits on one page.
    /// </summary>
    private int RecordsPerPage;
    private HttpSessionState sessionState;
    public string SearchWords;
    private string selectedType;
    bool ShowEmail = true;
    private RedInternetFunctions redInternetFunctions;
    private GroupData groupData;
    private SeriesData seriesData;
    private FileUnitData fileUnitData;
    private BiblioData biblioData;
    private LibraryData libraryData;
    /// <summary>
    /// Rows of the page now displayed, rebuilt by every DoBrowse call and copied to session
    /// "ArchivalData" so later postbacks, such as the email request, can still read the page.
    /// </summary>
    private DataTable ArchivalData;
    /// <summary>
    /// Navigation, tooltip and image values for up to three attachments per record, filled by
    /// reference by the BrowserFunctions helpers and read back by GetLinkURL and GetImageIcon.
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
    private string connectionString;
    /// <summary>
    /// Controls the script text returned by GetContextMenu; reloaded from session on every
    /// Page_Load.
    /// </summary>
    private bool allowImageContextMenu = true;
    private string hotSubjects;
    /// <summary>
    /// Copied from session "GlobalSearch" and passed to the link builder so field links match the
    /// kind of search that produced the results.
    /// </summary>
    private bool globalSearch = false;
    /// <summary>
    /// Media query prepared in RestoreSessionParameters and ordered by mediasequence; the media
    /// helpers load and read it per record.
    /// </summary>
    private MediaData mediaData;
    public string TableNameField = "TableName";
    private string SpecialInterestTitle;
    /// <summary>
    /// ImageClickOption setting, replaced by "No Action" when blank, which IsIconVisible and
    /// GetImageView use to decide how an image click behaves.
    /// </summary>
    private string imageClick;
    /// <summary>
    /// Set by the hosting page before display; when true RestoreSessionParameters raises the page
    /// size to 1000.
    /// </summary>
    public bool PrintFormat = false;
    /// <summary>
    /// Visibility of each attachment icon, set by getMedia and GetImageView through the helpers and
    /// cleared by GetImageIcon when no icon is found for that slot.
    /// </summary>
    private bool icon1Visible = false;
    private bool icon2Visible = false;
    private bool icon3Visible = false;
    public string RecordIdField = "record_id";
    private bool generalSubjects = false;
    /// <summary>
    /// Running counter that GetRowClose advances by reference during binding.
    /// </summary>
    private int ImageCounter = 0;
    /// <summary>
    /// Running counter passed by reference to GetURLRecordIDArchives while each row's link is
    /// built.
    /// </summary>
    private int RecordCounter = 0;
    private string artistLink = "";
    private bool BrowseImagesOnly = false;
    /// <summary>
    /// Passed to GetLabel with each sequence number; this class only reads it, so it stays 0.
    /// </summary>
    private int FieldCounter = 0;
    /// <summary>
    /// True when the displayed list is the marked items, detected by the session search words
    /// marker in RestoreSessionParameters.
    /// </summary>
    private bool isSpecialInterest = false;
    /// <summary>
    /// Reset to 0 for each record in getMedia and advanced by reference inside GetImageIcon.
    /// </summary>
    private int mediaSeq = 0;
    /// <summary>
    /// Query string tail starting at "+Session=", appended to every URL this control builds so the
    /// next page can find the stored session.
    /// </summary>
    private string SessionID = "";
    #endregion

    /// <summary>
    /// Recovers the session ID, restores the session from the SQL store when the in-memory one is
    /// missing or belongs to someone else, applies result overrides on first load and saves the
    /// session at the end.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // The ID is everything from "+Session=" on; for a query "a+b+Session=xyz" SessionID
            // becomes "+Session=xyz", keeping the leading plus so it can be appended directly
            // after other plus-separated values.
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            // Restores when the session is empty or when the carried ID does not contain the
            // current session's ID, which happens when a request arrives on a new in-memory
            // session.
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            {
                QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
            }
            // The hidden text box carries the ID through postbacks, because the query string is
            // not reread then.
            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }

        if (Session["GlobalSearch"] != null)
        {
            globalSearch = (bool)Session["GlobalSearch"];
        }

        // Each page change rebinds the list, so the scroll position is not restored after
        // postbacks.
        this.Page.MaintainScrollPositionOnPostBack = false;

        try
        {
            // A missing session value converts to false; only a value that cannot convert, such as
            // a non-boolean string, reaches the catch and keeps the menu allowed.
            this.allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
        }
        catch
        {
            this.allowImageContextMenu = true;
        }
        if (!Page.IsPostBack)
        {
            TopNextPageButton.Visible = false;
            BottomNextPageButton.Visible = false;
            BottomPreviousPageButton.Visible = false;
            TopPreviousPageButton.Visible = false;

            // Overrides are semicolon-separated entries; only the part before "=" is examined, and
            // UseTopAndBottomHeadings is the only key acted on, swapping the inline page buttons
            // for the top and bottom pairs.
            if (Session["ResultsOverrides"] != null)
            {
                string overrides = Session["ResultsOverrides"].ToString();
                string[] split1 = overrides.Split(';');
                string[] split2;
                foreach (string item in split1)
                {
                    split2 = item.Split('=');
                    switch (split2[0])
                    {
                        case "UseTopAndBottomHeadings":
                            PreviousPageButton.Visible = false;
                            PreviousPageButton1.Visible = false;
                            NextPageButton.Visible = false;
                            NextPageButton1.Visible = false;
                            TopNextPageButton.Visible = true;
                            BottomNextPageButton.Visible = true;
                            BottomPreviousPageButton.Visible = true;
                            TopPreviousPageButton.Visible = true;
                            TopNextPageButton.Text = "Next Page";
                            BottomNextPageButton.Text = "Next Page";
                            BottomPreviousPageButton.Text = "Previous Page";
                            TopPreviousPageButton.Text = "Previous Page";
                            break;
                    }
                }
            }

        }

        // Saved on every load, postback or not, so changes made during this request persist in the
        // SQL store.
        QuateNor.SQLSession.SaveSession(SessionID, Session);
    }

    #region Match Datatables

    /// <summary>
    /// Recreates the page table before each browse, so ArchivalData holds exactly the current page;
    /// record_id is typed int, the other columns are strings.
    /// </summary>
    protected void NewArchivalData()
    {
        this.ArchivalData = new DataTable("ArchivalData");
        this.ArchivalData.DefaultView.Table.Columns.Add("TableName");
        this.ArchivalData.DefaultView.Table.Columns.Add("record_id", typeof(int));
        this.ArchivalData.DefaultView.Table.Columns.Add("ArchivalTitle");
        this.ArchivalData.DefaultView.Table.Columns.Add("FileName");
        this.ArchivalData.DefaultView.Table.Columns.Add("ArchivalNumber");
    }

    /// <summary>
    /// generates datatable for all levels archival search
    /// </summary>
    protected void NewArchivalList()
    {
        this.archivalList = new DataTable("ArchivalList");
        this.archivalList.DefaultView.Table.Columns.Add("TableName");
        this.archivalList.DefaultView.Table.Columns.Add("record_id", typeof(int));
        this.archivalList.DefaultView.Table.Columns.Add("ArchivalNumber");
    }
    #endregion

    #region Repeater Custom Functions

    /// <summary>
    /// Binding helper returning whether attachment icons are shown, set by the UseIcons setting in
    /// BuildFieldsTable.
    /// </summary>
    public bool ItemIcon()
    {
        return (this.useIcons);
    }

    /// <summary>
    /// Called during binding for each row; when the hidden box is still empty InitScreen recovers
    /// the ID first, then the icon flags, URLs and nav values for this record are filled by
    /// reference.
    /// </summary>
    public bool getMedia(int recordID, string tableName)
    {
        if (RestartControl.Text == string.Empty)
        {
            InitScreen();
        }

        SessionID = RestartControl.Text;

        // Attachment numbering restarts for each record before the helper fills the three slots.
        mediaSeq = 0;

        return QuateNor.BrowserFunctions.getMedia(this.mediaData, this.images, this.ArchivalData, "filename", this.dataDirectoryInfo, tableName, recordID, ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);

    }

    /// <summary>
    /// Extension comparisons are exact, so callers must pass a lowercase extension with its dot;
    /// office and text files share one icon, and any other type gets the blank image.
    /// </summary>
    string getImageIconName(string extension)
    {
        if (extension == ".doc" ||
            extension == ".rtf" ||
            extension == ".xls" ||
            extension == ".xml" ||
            extension == ".docx" ||
            extension == ".xlsx" ||
            extension == ".txt")
        {
            return "~/Report-2.bmp";
        }
        else if (extension == ".pdf")
        {
            return "~/Doc-Acrobat.bmp";
        }
        else if (extension == ".jpg")
        {
            return "~/Image.bmp";
        }
        else
        {
            return "blank.jpg";
        }
    }

    /// <summary>
    /// Uses the same extension groups as getImageIconName, returning an empty tip for types it does
    /// not list.
    /// </summary>
    string getTip(string extension)
    {
        if (extension == ".doc" ||
            extension == ".rtf" ||
            extension == ".xls" ||
            extension == ".xml" ||
            extension == ".docx" ||
            extension == ".xlsx" ||
            extension == ".txt")
        {
            return "Attached Document Viewer";
        }
        else if (extension == ".pdf")
        {
            return "Attached PDF Document";
        }
        else if (extension == ".jpg")
        {
            return "Attached Image";
        }
        else
        {
            return "";
        }
    }

    public bool ShowThumbnail()
    {
        return true;
    }

    /// <summary>
    /// Delegates with the current icon flags and image click option; seq selects one of the three
    /// attachment slots.
    /// </summary>
    public bool IsIconVisible(int seq)
    {
        return QuateNor.BrowserFunctions.IsIconVisible(seq, this.images, this.useIcons, this.icon1Visible, this.icon2Visible, this.icon3Visible, this.mediaData, this.imageClick);
    }

    /// <summary>
    /// Only the literal title "Don't Use" hides the checkbox; any other title, including the
    /// default, shows it.
    /// </summary>
    public bool ShowSpecialInterestCheckBox()
    {
        if (SpecialInterestTitle == "Don't Use")
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Builds the button caption from the configured title; RestoreSessionParameters replaces an
    /// empty title with "Special Interest", so both branches yield the same text after a restore.
    /// </summary>
    public string getSpecialInterestItemsText()
    {
        if (SpecialInterestTitle == string.Empty)
        {
            return "Show Special Interest Items";
        }
        else
        {
            return "Show " + SpecialInterestTitle + " Items";
        }
    }

    /// <summary>
    /// Returns an empty caption for "Don't Use", matching the button being hidden in that case.
    /// </summary>
    public string getSpecialInterestClearText()
    {
        if (SpecialInterestTitle == string.Empty)
        {
            return "Clear Special Interest Items";
        }
        else if (SpecialInterestTitle == "Don't Use")
        {
            return "";
        }
        else
        {
            return "Clear " + SpecialInterestTitle + " Items";
        }
    }

    public string getSpecialInterestPrintText()
    {
        if (SpecialInterestTitle == string.Empty)
        {
            return "Print Special Interest Items";
        }
        else
        {
            return "Print " + SpecialInterestTitle + " Items";
        }
    }

    public string getSpecialInterestRequestText()
    {
        if (SpecialInterestTitle == string.Empty)
        {
            return "Request Special Interest Items";
        }
        else
        {
            return "Request " + SpecialInterestTitle + " Items";
        }
    }

    public string getSpecialInterestName()
    {
        if (SpecialInterestTitle == string.Empty)
        {
            return "Special Interest";
        }
        else
        {
            return SpecialInterestTitle;
        }
    }

    /// <summary>
    /// Builds the link for one attachment slot from the nav values that getMedia or GetImageView
    /// left for the current record.
    /// </summary>
    public string GetLinkURL(int seq, int RecordID)
    {
        return QuateNor.BrowserFunctions.GetLinkURL(seq, RecordID, this.useIcons, this.entitiesInfo, this.dataDirectoryInfo, this.Nav1Media, this.Nav2Media, this.Nav3Media, this.mediaData, SessionID);

    }

    /// <summary>
    /// Chooses the first attachment whose path contains ".pdf" and otherwise falls back to the
    /// first media row, returning an empty string when the record has no media.
    /// </summary>
    public string GetLinkURLPDF()
    {
        SessionID = RestartControl.Text;

        // find first pdf file, if none then look for other document types

        int seq = -1;

        // Assume Table is now sorted on Sequence

        foreach (DataRow row in this.mediaData.DefaultView.Table.Rows)
        {
            if (row["originalPath"].ToString().ToLower().IndexOf(".pdf") > -1)
            {
                // The mediasequence value is used as an index into the view below, which relies on
                // sequences running 0, 1, 2 in view order.
                seq = (int)row["mediasequence"];
                break;
            }
        }

        if (seq == -1)
        {
            if (this.mediaData.DefaultView.Count > 0)
            {
                seq = 0;
            }
            else
            {
                return "";
            }

        }

        // The link target depends on the chosen file's extension, lowercased here so it matches
        // the list below.
        string fileName = Path.GetFileName(this.mediaData.DefaultView[seq]["originalPath"].ToString());
        string extension = Path.GetExtension(fileName).ToLower();
        if (extension == ".doc" ||
            extension == ".rtf" ||
            extension == ".xls" ||
            extension == ".xml" ||
            extension == ".docx" ||
            extension == ".xlsx" ||
            extension == ".txt")
        {
            // Office and text files go to the document viewer; for collection "ARCH", table
            // "BIBLIO", record 42 and slot 0 this gives
            // "DocumentViewer.aspx?ARCH+BIBLIO+42+0+Session=..." with the session tail appended.
            return "DocumentViewer.aspx?" + this.dataDirectoryInfo.Name.Trim() + "+" + this.mediaData.DefaultView[seq]["relatedTable"].ToString().Trim() + "+" + this.mediaData.DefaultView[seq]["record_id"].ToString().Trim() + "+" + seq.ToString().Trim() + SessionID;
        }
        else if (extension == ".pdf" || extension == ".jpg")
        {
            // PDF and JPEG files use the document link page with the same plus-separated argument
            // order; other extensions produce no link.
            return "DocumentLink.aspx?" + this.dataDirectoryInfo.Name + "+" + this.mediaData.DefaultView[seq]["relatedTable"].ToString().Trim() + "+" + this.mediaData.DefaultView[seq]["record_id"].ToString().Trim() + "+" + seq.ToString().Trim() + SessionID;
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// The "Click to View" text is tied only to the second icon's visibility flag.
    /// </summary>
    public string GetViewText()
    {
        if (this.icon2Visible)
        {
            return "Click to View";
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// After the helper chooses an icon for slot 0, 1 or 2, an empty result hides that slot so
    /// later visibility checks agree with what was drawn.
    /// </summary>
    public string GetImageIcon(int seq)
    {
        string myIcon = QuateNor.BrowserFunctions.GetImageIcon(seq, this.useIcons, ImageURL1, ImageURL2, ImageURL3, this.mediaData, ref mediaSeq);

        switch (seq)
        {
            case 0:
                if (myIcon == string.Empty)
                {
                    icon1Visible = false;
                }
                break;
            case 1:
                if (myIcon == string.Empty)
                {
                    icon2Visible = false;
                }
                break;
            case 2:
                if (myIcon == string.Empty)
                {
                    icon3Visible = false;
                }
                break;
        }

        return myIcon;
    }

    /// <summary>
    /// In archive-style collections, links pointing at the single-level results page are redirected
    /// to the all-levels page, the "__" plus main table marker is removed, and the record option in
    /// session is set to all levels before the session suffix is inserted.
    /// </summary>
    private string fixSearch(string fieldValue)
    {
        if (fieldValue.IndexOf("SearchResults.aspx") > -1 && this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
        {
            fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
            fieldValue = fieldValue.Replace("__" + this.mainTable, "");
            Session["RecordOptions"] = "Select all records All Levels";
        }

        return fixLinkField(fieldValue);
    }

    // Fix URLs for multi-domain search
    private string fixLinkField(string linkField)
    {
        // Inserts the session tail just before the quote that ends the href, turning '...x"
        // Title=' into '...x+Session=..." Title='; text without an anchor of the form "<a href = "
        // is returned unchanged.
        SessionID = RestartControl.Text;

        string revisedString = linkField;
        if (revisedString.IndexOf("<a href = ") > -1)
        {
            revisedString = revisedString.Replace("\" Title=", SessionID + "\" Title=");
        }

        return revisedString;
    }

    /// <summary>
    /// Fixed viewer targets used by the repeater markup; all except the item page carry the session
    /// tail.
    /// </summary>
    public string GetItemViewerURL()
    {
        return "DocumentItem.aspx";
    }

    public string GetDocumentViewerURL()
    {
        SessionID = RestartControl.Text;

        return "DocumentViewer.aspx?item+biblio+1+1" + SessionID;
    }

    public string GetImageViewerURL()
    {
        // Unlike the neighbouring URL builders, this one takes the session tail from the query
        // string and only when SessionID is still empty.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        return "DocumentLink.aspx?item+biblio+1+2" + SessionID;
    }

    public string GetPDFViewerURL()
    {
        SessionID = RestartControl.Text;

        return "DocumentLink.aspx?item+biblio+1+0" + SessionID;
    }

    #endregion

    #region Special Interest Datable Functions
    /// <summary>
    /// Replaces the marked list with an empty one carrying the same four columns that
    /// AddSpecialInterest fills.
    /// </summary>
    protected void NewSpecialInterestList()
    {
        this.specialInterest = new DataTable("SpecialInterest");
        this.specialInterest.DefaultView.Table.Columns.Add("TableName");
        this.specialInterest.DefaultView.Table.Columns.Add("record_id", typeof(int));
        this.specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
        this.specialInterest.DefaultView.Table.Columns.Add("SortField");
    }
    #endregion

    /// <summary>
    /// Returns script text chosen by allowImageContextMenu.
    /// </summary>
    public string GetContextMenu()
    {
        if (this.allowImageContextMenu)
        {
            return "return true";
        }
        else
        {
            return "return false";
        }
    }
    #region Public Display Method Used

    /// <summary>
    /// Shows the page that begins at startIndex: storing startIndex - 1 as the bottom makes the
    /// forward browse start at startIndex, so startIndex 20 stores "19" and the page starts at
    /// index 20.
    /// </summary>
    public void ShowTagFile(Boolean PrintView, HttpSessionState SessionState, int startIndex)
    {
        // Get Session values
        this.sessionState = SessionState;
        this.RestoreSessionParameters();

        // An empty or missing hit list shows the error text instead of a page, and no session
        // values are saved in that case.
        if (this.archivalList == null || this.archivalList.DefaultView.Count < 1) // must have one search hit
        {
            DisplayError();
            return;
        }

        if (startIndex > 0)
        {
            int nextPage = startIndex - 1;
            this.PageBottomID.Text = nextPage.ToString();
        }
        else
        {
            this.PageBottomID.Text = "0";
        }

        // display next page of data
        DoBrowse("FORWARD");
        this.SaveSessionParameters();
    }


    /// <summary>
    /// Entry used for a fresh display: resets the page markers and uses jumpTo, which with an empty
    /// jump box starts at the first hit.
    /// </summary>
    public void ShowTagFile(Boolean PrintView, HttpSessionState SessionState)
    {
        // Get Session values
        this.PageTopID.Text = "0";
        // An empty bottom marker fails integer conversion in DoBrowse and is treated as 0.
        this.PageBottomID.Text = "";
        this.sessionState = SessionState;
        this.RestoreSessionParameters();

        if (this.archivalList == null || this.archivalList.DefaultView.Count < 1) // must have one search hit
        {
            DisplayError();
            return;
        }

        // jumpTo reads TextBox1; with blank text every SortField compares greater than or equal,
        // so the first hit is chosen and the first page is shown.
        this.jumpTo();
        this.SaveSessionParameters();

    }

    /// <summary>
    /// Reloads the state and writes it back to session without browsing, so the repeaters keep
    /// whatever they already show.
    /// </summary>
    public void ShowTagFileUpdate(Boolean PrintView, HttpSessionState SessionState)
    {
        // Get Session values
        this.sessionState = SessionState;
        this.RestoreSessionParameters();

        if (this.archivalList == null || this.archivalList.DefaultView.Count < 1) // must have one search hit
        {
            DisplayError();
            return;
        }

        this.SaveSessionParameters();

    }

    /// <summary>
    /// Shows the no-results message with the search words and hides the inline page buttons;
    /// Session["SearchWords"] must be set, since it is read without a null check.
    /// </summary>
    private void DisplayError()
    {
        RecordCounts.Text = "No Records meet your criteria";
        SearchTerms.Text = this.SearchWords;
        // Related words are shown only for a normal search and only when something remains after
        // semicolons are turned into spaces.
        if (Session["SearchWords"].ToString() != this.SpecialInterestTitle + " Items" &&
            Session["RelatedWords"] != null &&
            Session["RelatedWords"].ToString().Replace(";", " ") != string.Empty)
        {
            SearchTerms.Text = SearchTerms.Text + Environment.NewLine + "Related Search Words:" + Session["RelatedWords"].ToString();
        }

        this.NextPageButton.Visible = false;
        this.NextPageButton1.Visible = false;
        this.PreviousPageButton.Visible = false;
        this.PreviousPageButton1.Visible = false;

    }

    /// <summary>
    /// Writes back the objects later requests need; the hit list itself is only written by the show
    /// and print handlers.
    /// </summary>
    private void SaveSessionParameters()
    {
        this.sessionState["DataDirectoryInfo"] = this.dataDirectoryInfo;
        this.sessionState["CollectionsStyle"] = this.CollectionsStyle;
        this.sessionState["BrowseFields"] = this.browseFields;

        this.sessionState["SpecialInterest"] = this.specialInterest;
    }

    /// <summary>
    /// Rebuilds all per-request state from session and settings; it must run before any browse or
    /// binding helper, because those read the objects created here.
    /// </summary>
    private void RestoreSessionParameters()
    {
        if (Session["UseImageBrowse"] != null)
        {
            BrowseImagesOnly = (bool)Session["UseImageBrowse"];
        }

        if (Session["GlobalSearch"] != null)
        {
            globalSearch = (bool)Session["GlobalSearch"];
        }

        ParkName.Text = this.sessionState["ARParkName"].ToString();
        // The directory info must come first, because the settings reader, the connection strings
        // and the collection style checks all depend on it.
        this.dataDirectoryInfo = (DataDirectoryInfo)this.sessionState["DataDirectoryInfo"];

        this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category, ConnectionStringTools.DbfConnectionString);
        this.hotSubjects = this.redInternetFunctions.GetTableSettingType("hotsubjects");
        this.artistLink = this.redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
        TextBox2.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "ResultComments");
        this.SpecialInterestTitle = this.redInternetFunctions.GetTableParameter("MainSettings", "SpecialInterestTitle");

        // The title is normalised before any caption is built or the marker is compared, so an
        // unset title behaves exactly like "Special Interest".
        if (this.SpecialInterestTitle == string.Empty)
        {
            this.SpecialInterestTitle = "Special Interest";
        }

        if (this.SpecialInterestTitle == "Don't Use")
        {
            ShowSpecialInterest.Visible = false;
            this.ClearSpecialInterestButton.Visible = false;
        }

        // The show and print handlers set the search words to "<title> Items"; matching that
        // marker here marks the current list as the special-interest view.
        if (Session["SearchWords"].ToString() == SpecialInterestTitle + " Items")
        {
            this.isSpecialInterest = true;
        }

        #region Set Labesl and check show contex menu
        this.mainTable = Session["MainTable"].ToString();
        this.ShowSpecialInterest.Text = this.getSpecialInterestItemsText();
        this.ClearSpecialInterestButton.Text = this.getSpecialInterestClearText();
        this.PrintButton.Text = this.getSpecialInterestPrintText();
        // The print button only appears while the special-interest list itself is displayed.
        this.PrintButton.Visible = this.ShowPrintButton();
        this.SendEmail.Text = this.getSpecialInterestRequestText();

        // Email requests stay enabled unless the ShowEmailLink setting is "no" in any letter case.
        if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowEmailLink").ToLower() == "no")
        {
            this.ShowEmail = false;
        }

        this.imageClick = this.redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");

        if (this.imageClick == string.Empty)
        {
            this.imageClick = "No Action";
        }

        // Get Session values
        this.connectionString = this.dataDirectoryInfo.ConnectionStrings["Group"];
        // All five level data objects share the Group connection string and serve as one-record
        // caches for getRelatedArchivalField.
        this.groupData = new GroupData();
        this.groupData.ConnectionString = this.connectionString;
        this.seriesData = new SeriesData();
        this.seriesData.ConnectionString = this.connectionString;
        this.fileUnitData = new FileUnitData();
        this.fileUnitData.ConnectionString = this.connectionString;
        this.biblioData = new BiblioData();
        this.biblioData.ConnectionString = this.connectionString;
        this.libraryData = new LibraryData();
        this.libraryData.ConnectionString = this.connectionString;



        #endregion
        this.CollectionsStyle = sessionState["CollectionsStyle"].ToString();
        this.Sorts = (System.Collections.Generic.List<string>)this.sessionState["Sorts"];
        this.OrderBy = (System.Collections.Generic.List<StringCollection>)this.sessionState["Orders"];
        this.browseFields = (DataTable)this.sessionState["BrowseFields"];
        // A stored value that is not a DataTable makes the cast throw and is replaced by an empty
        // four-column table; a missing value gives null, handled just below.
        try
        {
            this.specialInterest = (DataTable)this.sessionState["SpecialInterest"];
        }
        catch
        {
            this.specialInterest = new DataTable("SpecialInterest");
            this.specialInterest.DefaultView.Table.Columns.Add("TableName");
            this.specialInterest.DefaultView.Table.Columns.Add("record_id", typeof(int));
            this.specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
            this.specialInterest.DefaultView.Table.Columns.Add("SortField");
        }
        if (this.specialInterest == null)
        {
            NewSpecialInterestList();
        }
        // Runs only after specialInterest is guaranteed non-null, since it reads its row count and
        // writes it back to session.
        ShowSpecialInterestButton();
        this.archivalList = (DataTable)this.sessionState["ArchivalList"];
        if (this.archivalList != null)
        {
            // Sorting here keeps SortField order for the helpers that index the view before
            // DoBrowse sorts it again.
            this.archivalList.DefaultView.Sort = "SortField";
        }

        if (Session["SortedByTitle"] != null)
        {
            this.SortedByLabel.Text = "Sort " + Session["SortedByTitle"].ToString();
        }
        else
        {
            this.SortedByLabel.Text = "";
        }

        if (this.archivalList == null)
        {
            NewArchivalList();
        }

        // Convert.ToInt32 turns a missing page size into 0, which makes each page empty.
        this.RecordsPerPage = Convert.ToInt32(sessionState["RecordsPerPage"]);
        if (this.PrintFormat)
        {
            this.RecordsPerPage = 1000;
        }

        this.images = new ImagingData();

        this.SearchWords = this.sessionState["SearchWords"].ToString();
        this.selectedType = this.Session["SelectedType"].ToString();

        // Rebuilds browseFields from settings, replacing the table read from session above.
        BuildFieldsTable();
        // Initialises the shared system options against the settings database before the field and
        // media helpers run.
        SystemOptions.Initialize( ConnectionStringTools.DbfConnectionString, true);

        this.mediaData = new MediaData();
        this.mediaData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];
        this.mediaData.Query.AddResultColumn("mediasequence");
        this.mediaData.Query.AddResultColumn("id");
        this.mediaData.Query.AddResultColumn("record_id");
        this.mediaData.Query.AddResultColumn("relatedTable");
        this.mediaData.Query.AddResultColumn("originalPath");
        this.mediaData.Query.AddResultColumn("media");
        this.mediaData.Query.AddResultColumn("originalPath");
        // Only the query shape is set here; the helpers add the record filter and load it.
        this.mediaData.Query.AddOrderBy("mediasequence", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
    }

    /// <summary>
    /// Delegates using the entity set loaded last by getAllArchivalRecords.
    /// </summary>
    public bool MoreImages(int recordID)
    {
        return QuateNor.BrowserFunctions.MoreImages(recordID, this.entitiesInfo, this.images);
    }



    /// <summary>
    /// Moves the top marker to the old bottom, then the forward browse starts one row past
    /// PageBottomID.
    /// </summary>
    protected void NextPage()
    {
        this.PageTopText.Text = this.PageBottomText.Text;
        this.PageTopID.Text = this.PageBottomID.Text;

        // display next page of data
        this.DoBrowse("FORWARD");
        this.SaveSessionParameters();
    }

    /// <summary>
    /// The backward step is computed from PageTopID inside DoBrowse.
    /// </summary>
    protected void PreviousPage()
    {
        // display previous page of data
        this.DoBrowse("BACKWARD");
        this.SaveSessionParameters();
    }

    #region Button Events
    protected void NextPageButton_Click(object sender, System.EventArgs e)
    {
        // the user wants to display the next page of Archive data
        NextPage();
    }

    protected void PreviousPageButton_Click(object sender, System.EventArgs e)
    {
        // the user wants to display the previous page of Archive data
        PreviousPage();
    }

    protected void PreviousPageButton1_Click(object sender, System.EventArgs e)
    {
        // the user wants to display the previous page of Archive data
        PreviousPage();
    }

    protected void NextPageButton1_Click(object sender, System.EventArgs e)
    {
        // the user wants to display the next page of Archive data
        NextPage();
    }

    /// <summary>
    /// Empties the marked list, hides its buttons, writes the empty list to session and persists
    /// it, then unticks the boxes already rendered.
    /// </summary>
    protected void ClearSpecialInterestButton_Click(object sender, System.EventArgs e)
    {
        SessionID = RestartControl.Text;

        this.NewSpecialInterestList();
        ShowSpecialInterestButton();

        QuateNor.SQLSession.SaveSession(SessionID, Session);

        // Checks are cleared in the rendered items as well, so the page does not still show ticks
        // after the list is emptied.
        ClearCheckBoxes();
    }

    /// <summary>
    /// Only direct children of each repeater item are checked, so a checkbox nested deeper inside
    /// an item stays as it is.
    /// </summary>
    protected void ClearCheckBoxes()
    {
        if (this.Repeater3.Controls.Count > 0)
        {
            foreach (Control c in this.Repeater3.Controls)
            {
                foreach (Control ctrl in c.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Checked = false;
                    }
                }
            }
        }

        if (this.Repeater1.Controls.Count > 0)
        {
            foreach (Control c in this.Repeater1.Controls)
            {
                foreach (Control ctrl in c.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Checked = false;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Replaces the session hit list with the marked items and sets the marker search words, so the
    /// print page shows only the marked records.
    /// </summary>
    protected void PrintButton_Click(object sender, System.EventArgs e)
    {
        SessionID = RestartControl.Text;

        this.sessionState["ArchivalList"] = this.specialInterest;
        Session["SearchWords"] = SpecialInterestTitle + " Items";

        // Response.Redirect ends the request, so the session has to be saved before it.
        QuateNor.SQLSession.SaveSession(SessionID, Session);

        Response.Redirect("PrintRouter.aspx?PrintArchivesAllLevelsResults.aspx?+0" + SessionID);

    }

    /// <summary>
    /// Same swap as printing, but reopens the results page at index 0 with the marked items as the
    /// hit list.
    /// </summary>
    protected void ShowSpecialInterest_Click(object sender, System.EventArgs e)
    {
        SessionID = RestartControl.Text;

        this.sessionState["ArchivalList"] = this.specialInterest;
        Session["SearchWords"] = SpecialInterestTitle + " Items";

        QuateNor.SQLSession.SaveSession(SessionID, Session);

        Response.Redirect("ArchivesAllLevelsResults.aspx?+0" + SessionID);

    }

    #endregion

    // Handle the Special Interest Check Box events
    protected void CheckBox2_CheckedChanged1(object sender, System.EventArgs e)
    {
        // The checkbox carries its record and table as attributes; an id "Checkbox123", as built
        // by GetRecordIDImagesBrowse, becomes "123" after lowercasing and removing "checkbox".
        bool isChecked = ((CheckBox)sender).Checked;
        string ID = ((CheckBox)sender).Attributes["recordID"];
        string tableName = ((CheckBox)sender).Attributes["tablename"];

        ID = ID.ToLower().Replace("checkbox", "");

        // A record id attribute that is not numeric after stripping makes this conversion throw.
        int recordID = Convert.ToInt32(ID);

        // The archival number is looked up in the full hit list so the marked entry can show it
        // later.
        string ArchivalNumber = this.getArchivalNumberFromId(tableName, recordID);

        if (isChecked)
        {
            this.AddSpecialInterest(recordID, ArchivalNumber, tableName);
        }
        else
        {
            this.RemoveSpecialInterest(recordID);
        }
    }

    /// <summary>
    /// Adds a row only when the record id is not already marked, then refreshes the buttons, which
    /// also writes the list to session.
    /// </summary>
    protected void AddSpecialInterest(int recordID, string archivalNumber, string tableName)
    {
        // The duplicate check compares record_id alone, so the same id in two different tables
        // counts as already marked.
        if (!this.IsIDSpecialInterest(recordID))
        {
            DataRow newRow;
            newRow = this.specialInterest.DefaultView.Table.NewRow();
            newRow["Record_ID"] = recordID;
            newRow["tablename"] = tableName;
            // SortField is left empty for rows added this way; the overload that copies from the
            // hit list keeps the hit's own SortField.
            newRow["SortField"] = "";
            newRow["archivalnumber"] = archivalNumber;
            this.specialInterest.DefaultView.Table.Rows.Add(newRow);
        }

        ShowSpecialInterestButton();
    }

    /// <summary>
    /// Filters the hit list view by record id and table name and takes the first match's archival
    /// number; the filter is cleared again once a match is read.
    /// </summary>
    private string getArchivalNumberFromId(string tableName, int RecordID)
    {
        DataView dv = this.archivalList.DefaultView;
        string ArchivalNumber;

        dv.RowFilter = "Record_ID = " + RecordID.ToString() + " and TableName = '" + tableName + "'";

        if (this.archivalList.DefaultView.Count > 0)
        {
            ArchivalNumber = this.archivalList.DefaultView[0]["ArchivalNumber"].ToString();
            this.archivalList.DefaultView.RowFilter = "";
            return ArchivalNumber;
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Formats the hierarchical number from the last loaded entity row according to the main table,
    /// adding group, series, file unit and item parts at each lower level; library records use
    /// their call number.
    /// </summary>
    private string GetArchivalNumber(int indexid)
    {
        if (this.mainTable == "GROUP")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), "", "", "");
        }
        else if (this.mainTable == "SERIES")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), "", "");
        }
        else if (this.mainTable == "FILEUNIT")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(), "");
        }
        else if (this.mainTable == "BIBLIO")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["BIBLIO_NBR"].ToString());
        }
        else if (this.mainTable == "LIBRARY")
        {
            return this.entitiesInfo.MasterEntity.DefaultView[indexid]["Callnbr"].ToString();
        }
        else
        {
            return "";
        }
    }


    /// <summary>
    /// Binding helper that lets the shared helper close table rows based on the running image
    /// counter.
    /// </summary>
    public string GetRowClose()
    {
        return QuateNor.BrowserFunctions.GetRowClose(ref this.ImageCounter);
    }

    /// <summary>
    /// Redisplays using PageTopID as the bottom marker, so the page starts one row after the
    /// current top, or at 0 when the top is 0.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        DoBrowse(Convert.ToInt32(PageTopID.Text));
    }


    private void NextPage_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Binding helper that ticks a row's checkbox when its record id is already in the marked list.
    /// </summary>
    public bool CheckSpecialInterestImagesBrowse(int recordID)
    {
        // Check to see if this record is marked Special Interest
        return this.IsIDSpecialInterest(recordID);
    }

    // Test to see if the record id is in the specialinterest table
    private bool IsIDSpecialInterest(int recordID)
    {
        // A null list is replaced by an empty one, which also means nothing is marked.
        if (this.specialInterest == null)
        {
            this.NewSpecialInterestList();
            return false;
        }

        // Scans the view linearly, because record_id has no key on this table.
        for (int i = 0; i < this.specialInterest.DefaultView.Count; i++)
        {
            if (recordID == (int)this.specialInterest.DefaultView[i]["record_id"])
            {
                return true;
            }
        }

        return false;

    }



    /// <summary>
    /// Copies table name, id, archival number and SortField from the hit list so the marked entry
    /// sorts like the original hit.
    /// </summary>
    protected void AddSpecialInterest(int recordID)
    {
        if (!this.IsIDSpecialInterest(recordID))
        {
            DataRow newRow;
            newRow = this.specialInterest.DefaultView.Table.NewRow();
            // GetArchivalListIndex matches on record_id alone; when the id is not in the hit list,
            // no row is added.
            int i = this.GetArchivalListIndex(recordID);

            if (i > -1)
            {
                newRow["Tablename"] = this.archivalList.DefaultView[i]["tablename"];
                newRow["record_id"] = this.archivalList.DefaultView[i]["record_id"];
                newRow["ArchivalNumber"] = this.archivalList.DefaultView[i]["ArchivalNumber"];
                newRow["SortField"] = this.archivalList.DefaultView[i]["SortField"];
                this.specialInterest.DefaultView.Table.Rows.Add(newRow);
            }
        }

        ShowSpecialInterestButton();
    }

    /// <summary>
    /// Returns the view index of the first hit with this record id, or -1 when there is none.
    /// </summary>
    protected int GetArchivalListIndex(int recordID)
    {
        for (int i = 0; i < this.archivalList.DefaultView.Count; i++)
        {
            if (Convert.ToInt32(archivalList.DefaultView[i]["record_id"]) == recordID)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Deletes only the first marked row with this record id and returns right after.
    /// </summary>
    protected void RemoveSpecialInterest(int recordID)
    {
        // Can't use find because record id does not have PK index
        for (int i = 0; i < this.specialInterest.DefaultView.Count; i++)
        {
            if (recordID == (int)this.specialInterest.DefaultView[i]["record_id"])
            {
                this.specialInterest.DefaultView[i].Delete();
                return;
            }
        }

        ShowSpecialInterestButton();
    }

    /// <summary>
    /// Builds the image key for a row in image-browse mode from the current page data and media
    /// query.
    /// </summary>
    public string GetImageKeyImagesBrowse(int recordID, string tableName)
    {
        SessionID = RestartControl.Text;

        return QuateNor.BrowserFunctions.GetImageKeyImagesBrowse(recordID, "filename", ArchivalData, tableName, SessionID, this.images, this.mediaData, this.useIcons);
    }

    /// <summary>
    /// Impersonates the Windows account whose domain, login and password are held in session before
    /// delegating, so the image lookup runs under that identity; the Session values must all exist.
    /// </summary>
    public string GetImageView(int recordKey, string tableName)
    {
        SessionID = RestartControl.Text;
        QuateNor.ImpersonationClass impersonationClass = new QuateNor.ImpersonationClass();
        impersonationClass.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());

        return QuateNor.BrowserFunctions.GetImageView(this.imageClick, this.useIcons, this.mediaData, this.dataDirectoryInfo, tableName, recordKey, ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);
    }

    /// <summary>
    /// Copies the browse field rows of the given table, case-insensitively, into a new table of the
    /// same columns, so seq is counted within that table's fields only.
    /// </summary>
    public string GetLabel(int seq, string tableName)
    {
        DataTable dtRelatedFields = new DataTable();

        // Must find label for this table
        foreach (DataColumn dc in this.browseFields.Columns)
        {
            dtRelatedFields.Columns.Add(dc.ColumnName);
        }

        foreach (DataRow row in this.browseFields.DefaultView.Table.Rows)
        {
            if (row["TableName"].ToString().ToLower() != tableName.ToLower())
            {
                continue;
            }
            else
            {
                DataRow newRow;
                newRow = dtRelatedFields.DefaultView.Table.NewRow();
                foreach (DataColumn dc in dtRelatedFields.Columns)
                {
                    newRow[dc.ColumnName] = row[dc.ColumnName].ToString();
                }
                dtRelatedFields.DefaultView.Table.Rows.Add(newRow);
            }
        }

        return QuateNor.BrowserFunctions.GetLabel(seq, FieldCounter, dtRelatedFields);
    }

    /// <summary>
    /// Returns the record's first configured field for its table as link text to the record page; "
    /// ||" separators become line breaks, and an empty value is shown as "No description
    /// available".
    /// </summary>
    public string GetFirstField(int RecordID, string tableName)
    {
        SessionID = RestartControl.Text;

        // The table name is placed inside the filter expression as a quoted literal, so the first
        // row for that table names the lead field.
        DataRow[] rows = this.browseFields.Select("TableName = '" + tableName + "'");
        string FieldName = "";

        if (rows.Length > 0)
        {
            FieldName = rows[0]["FieldName"].ToString();
        }

        string FieldValue = getRelatedArchivalField(RecordID, tableName, FieldName).Replace(" ||", "</br>");
        if (FieldValue == string.Empty)
        {
            FieldValue = "No description available";
        }

        // The link target depends on the current top index, the special-interest flag and the
        // running record counter.
        return "<a href=\"" + QuateNor.BrowserFunctions.GetURLRecordIDArchives(RecordID, this.ArchivalData, this.PageTopID.Text, ref RecordCounter, this.isSpecialInterest, tableName, SessionID) + "\">" + FieldValue + "</a>";
    }

    /// <summary>
    /// Renders every configured field of the record's table except the first, which GetFirstField
    /// already shows, as label and value table rows.
    /// </summary>
    public string GetGridDisplay(int RecordID, string tableName)
    {
        string finalText = "";
        int seq = 0;
        bool passThrough = false;

        // seq counts every browse field row, so it equals the row's index in browseFields: with
        // rows Group A, Group B, Series C and Series D, a Series record skips C and renders D with
        // seq 3.
        foreach (DataRow row in this.browseFields.DefaultView.Table.Rows)
        {
            if (row["TableName"].ToString().ToLower() != tableName.ToLower())
            {
                seq += 1;
            }
            else
            {
                if (!passThrough)
                {
                    seq += 1;
                    passThrough = true;
                    continue;
                }

                string FieldValue = getRelatedArchivalField(RecordID, tableName, row["FieldName"].ToString());
                // A SubField of -1 means the whole field; otherwise only that numbered part of a
                // formatted memo value is shown.
                if ((int)row["SubField"] > -1)
                {
                    FieldValue = FormattedMemoTools.GetSubFieldValue(FieldValue, (int)row["SubField"]);
                }
                // Values are turned into search links where configured, " __" markers are dropped
                // and links to the single-level results page are pointed at the all-levels page.
                FieldValue = QuateNor.RFIFunctions.GetLinkField(FieldValue, this.hotSubjects, row["FieldName"].ToString(), this.dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, this.generalSubjects, artistLink).Replace(" __", " ");
                if (FieldValue.IndexOf("SearchResults") > -1)
                {
                    FieldValue = FieldValue.Replace("SearchResults", "ArchivesAllLevelsResults");
                }
                FieldValue = FieldValue.Replace(Environment.NewLine, "<br />");

                finalText = finalText + Environment.NewLine + "<tr>";
                finalText = finalText + "<td class=\"RedFieldLabels\">" + Environment.NewLine + "<span class=\"RedFieldLabels\"> " + QuateNor.BrowserFunctions.GetLabel(seq, FieldCounter, this.browseFields) + "</span>" + Environment.NewLine + "</td>";
                finalText = finalText + "<td class=\"Redfields\">" + Environment.NewLine + "<div class=\"RedOverflow\">" + Environment.NewLine + Environment.NewLine + FieldValue + Environment.NewLine + Environment.NewLine + "</div>" + Environment.NewLine + "</td>" + Environment.NewLine + "</tr>";

                seq += 1;
            }
        }

        // " ||" separators are turned into line breaks across the whole rendered block.
        return finalText.Replace(" ||", "</br>");

    }

    /// <summary>
    /// Repeats Page_Load's session recovery for binding helpers that run before the ID is in the
    /// hidden box; it always returns false.
    /// </summary>
    public bool InitScreen()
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

        return false;
    }

    /// <summary>
    /// Image-browse variant of the record link, built with the same arguments as GetFirstField's
    /// link.
    /// </summary>
    public string GetURLBrowseImages(int recordID, string tableName)
    {
        SessionID = RestartControl.Text;

        return QuateNor.BrowserFunctions.GetURLRecordIDArchives(recordID, this.ArchivalData, this.PageTopID.Text, ref RecordCounter, this.isSpecialInterest, tableName, SessionID);
    }

    /// <summary>
    /// Renders browse field number seq of the record as linked text, with all-levels redirection
    /// and the session tail appended at the end.
    /// </summary>
    public string GetFieldImagesBrowse(int seq, int recordId, string tableName)
    {
        SessionID = RestartControl.Text;

        // The general subject flag is reread from session on each call, and false is used when it
        // is missing.
        if (Session["GeneralSubjectSearch"] != null)
        {
            generalSubjects = (bool)Session["GeneralSubjectSearch"];
        }
        else
        {
            generalSubjects = false;
        }
        string newResults = "";
        // seq indexes the browse field view directly, so it must be below the number of configured
        // fields.
        string newString = this.getRelatedArchivalField(recordId, tableName, browseFields.DefaultView[seq]["FieldName"].ToString());

        newResults = this.fixSearch(QuateNor.RFIFunctions.GetLinkField(newString, this.hotSubjects, browseFields.DefaultView[seq]["FieldName"].ToString(), this.dataDirectoryInfo.ConnectionStrings["tblfile"], this.globalSearch, this.generalSubjects, this.artistLink)) + SessionID;

        return newResults;
    }

    /// <summary>
    /// The id prefix is the part the checkbox handler strips to recover the record id.
    /// </summary>
    public string GetRecordIDImagesBrowse(int record_id)
    {
        return "Checkbox" + record_id.ToString();
    }

    public string GetTableName(string tableName)
    {
        return tableName;
    }

    #endregion

    #region Method to Get and Format Display Data
    /// <summary>
    /// Reads one field of a record from the data object for its level, loading the record only when
    /// it is not already the cached one, and returns "" for unknown tables or any failure.
    /// </summary>
    private string getRelatedArchivalField(int recid, string tableName, string fieldName)
    {
        switch (tableName.ToLower())
        {
            case "group":
                try
                {
                    // The cache key is the record_id of the object's first row; consecutive fields
                    // for the same record reuse one load.
                    if (this.groupData.DefaultView == null || Convert.ToInt32(this.groupData.DefaultView[0]["record_id"]) != recid)
                    {
                        this.groupData.LoadByPrimaryKey(recid);
                    }

                    if (this.groupData.DefaultView.Count > 0)
                    {
                        return this.groupData.DefaultView[0][fieldName].ToString().Trim();
                    }
                    else
                    {
                        return "";
                    }
                }
                catch
                {
                    return "";
                }
            case "series":
                try
                {
                    if (this.seriesData.DefaultView == null || Convert.ToInt32(this.seriesData.DefaultView[0]["record_id"]) != recid)
                    {
                        this.seriesData.LoadByPrimaryKey(recid);
                    }

                    if (this.seriesData.DefaultView.Count > 0)
                    {
                        return this.seriesData.DefaultView[0][fieldName].ToString().Trim();
                    }
                    else
                    {
                        return "";
                    }

                }
                catch
                {
                    return "";
                }
            case "fileunit":
                try
                {
                    if (this.fileUnitData.DefaultView == null || Convert.ToInt32(this.fileUnitData.DefaultView[0]["record_id"]) != recid)
                    {
                        this.fileUnitData.LoadByPrimaryKey(recid);
                    }

                    if (this.fileUnitData.DefaultView.Count > 0)
                    {
                        return this.fileUnitData.DefaultView[0][fieldName].ToString().Trim();
                    }
                    else
                    {
                        return "";
                    }

                }
                catch
                {
                    return "";
                }
            case "biblio":
                try
                {
                    if (this.biblioData.DefaultView == null || Convert.ToInt32(this.biblioData.DefaultView[0]["record_id"]) != recid)
                    {
                        this.biblioData.LoadByPrimaryKey(recid);
                    }

                    if (this.biblioData.DefaultView.Count > 0)
                    {
                        // This pseudo field is the title of the item's parent group: a new group
                        // object is loaded by the item's readable group number and its name
                        // returned.
                        if (fieldName.ToLower() == "relatedtitleinfo")
                        {
                            // Replacing groupData here also replaces the cached group record used
                            // by the "group" case.
                            groupData = new GroupData();
                            groupData.ConnectionString = this.connectionString;
                            groupData.LoadByReadablePrimaryKey(this.biblioData.DefaultView[0]["group_nbr"].ToString());
                            if (groupData.DefaultView.Count > 0)
                            {
                                return groupData.DefaultView[0]["group_nam"].ToString(); ;
                            }
                            else
                            {
                                return "";
                            }
                        }
                        else
                        {
                            return this.biblioData.DefaultView[0][fieldName].ToString().Trim();
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                catch
                {
                    return "";
                }
            case "library":
                try
                {
                    if (this.libraryData.DefaultView == null || Convert.ToInt32(this.libraryData.DefaultView[0]["record_id"]) != recid)
                    {
                        this.libraryData.LoadByPrimaryKey(recid);
                    }

                    if (this.libraryData.DefaultView.Count > 0)
                    {
                        return this.libraryData.DefaultView[0][fieldName].ToString().Trim();
                    }
                    else
                    {
                        return "";
                    }

                }
                catch
                {
                    return "";
                }
            default:
                return "";
        }
    }
    #endregion

    #region Special Interest Buttons
    /// <summary>
    /// Email requests need the setting to allow them and the special-interest view to be displayed.
    /// </summary>
    private bool ShowEmailButton()
    {
        if (!ShowEmail)
        {
            return false;
        }
        if (Session["SearchWords"].ToString() != SpecialInterestTitle + " Items")
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Printing is offered only while the marked list itself is the hit list.
    /// </summary>
    private bool ShowPrintButton()
    {
        if (Session["SearchWords"].ToString() != SpecialInterestTitle + " Items")
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Shows or hides the marked-item buttons by whether anything is marked, then stores the list
    /// in session, so every add, remove or clear path that calls it also persists the list.
    /// </summary>
    private void ShowSpecialInterestButton()
    {
        if (this.specialInterest.DefaultView.Count > 0)
        {
            if (ShowEmailButton())
            {
                this.SendEmail.Visible = true;
            }
            this.ShowSpecialInterest.Visible = true;
            this.ClearSpecialInterestButton.Visible = true;
        }
        else
        {
            this.SendEmail.Visible = false;
            this.ShowSpecialInterest.Visible = false;
            this.ClearSpecialInterestButton.Visible = false;
        }

        this.sessionState["SpecialInterest"] = this.specialInterest;

    }
    #endregion

    #region Special Browse Functions

    /// <summary>
    /// Treats recordID as the bottom of the previous page, so the forward browse starts one row
    /// later; 0 is the exception and starts at 0.
    /// </summary>
    private void DoBrowse(int recordID)
    {
        this.PageBottomID.Text = recordID.ToString();

        DoBrowse("FORWARD");
    }

    /// <summary>
    /// Fills ArchivalData with one page from the sorted hit list, updates both page markers,
    /// enables or disables every page button and binds the chosen repeater.
    /// </summary>
    private void DoBrowse(string Direction)
    {
        int tempidbegin;
        int nextpageid;
        int startResults;
        int prevpageid;
        int nextPage;

        this.Messages.Text = " ";

        // The page table is recreated, so rows from the previous page never mix with this one.
        this.NewArchivalData();

        this.archivalList.DefaultView.Sort = "SortField";

        if (Direction == "FORWARD")
        {
            // The next page starts one row after the stored bottom; "0", an empty marker or one
            // that cannot convert all start at index 0.
            if (this.PageBottomID.Text != "0")
            {
                try
                {
                    tempidbegin = Convert.ToInt32(this.PageBottomID.Text) + 1;
                }
                catch
                {
                    tempidbegin = 0;
                }
            }
            else
            {
                tempidbegin = 0;
            }

            // Check to see if adjusted temp id is beyond count
            if (tempidbegin >= this.archivalList.DefaultView.Count)
            {
                // A start past the end is pulled back to the last index, so the final page shows
                // at least the last hit.
                tempidbegin = ((int)this.archivalList.DefaultView.Count) - 1;
            }

            this.PageTopID.Text = tempidbegin.ToString();

            // The four previous-page buttons are disabled only when the page starts at index 0.
            if (tempidbegin == 0)
            {
                this.PreviousPageButton.Enabled = false;
                this.PreviousPageButton1.Enabled = false;
                this.TopPreviousPageButton.Enabled = false;
                this.BottomPreviousPageButton.Enabled = false;
            }
            else
            {
                this.PreviousPageButton.Enabled = true;
                this.PreviousPageButton1.Enabled = true;
                this.TopPreviousPageButton.Enabled = true;
                this.BottomPreviousPageButton.Enabled = true;
            }


            startResults = 0;

            // Returns the index just past the last row consumed, which may be less than a full
            // page at the end of the list.
            startResults = this.getAllArchivalRecords(tempidbegin);


            tempidbegin = startResults;

            // The bottom marker becomes the last index consumed: start 10, ten per page and a
            // return of 20 leave "19".
            nextpageid = tempidbegin - 1;
            // No next page exists once the returned index reaches the list count.
            if (tempidbegin >= this.archivalList.DefaultView.Count)
            {
                this.NextPageButton.Enabled = false;
                this.NextPageButton1.Enabled = false;
                this.TopNextPageButton.Enabled = false;
                this.BottomNextPageButton.Enabled = false;
            }

            else
            {
                this.NextPageButton.Enabled = true;
                this.NextPageButton1.Enabled = true;
                this.TopNextPageButton.Enabled = true;
                this.BottomNextPageButton.Enabled = true;
            }

            this.PageBottomID.Text = nextpageid.ToString();


        }

        // Handle Previous Page
        else
        {
            // Steps back from the current top: top 20 with ten per page gives 9, so indexes 9 to
            // 18 are shown; results below zero clamp to 0.
            prevpageid = Convert.ToInt32(PageTopID.Text) - this.RecordsPerPage - 1;

            if (prevpageid < 0)
            {
                prevpageid = 0;
            }
            this.PageTopID.Text = prevpageid.ToString();

            if (prevpageid == 0)
            {
                this.PreviousPageButton.Enabled = false;
                this.PreviousPageButton1.Enabled = false;
                this.BottomPreviousPageButton.Enabled = false;
                this.TopPreviousPageButton.Enabled = false;
            }
            else
            {
                this.PreviousPageButton.Enabled = true;
                this.PreviousPageButton1.Enabled = true;
                this.BottomPreviousPageButton.Enabled = true;
                this.TopPreviousPageButton.Enabled = true;
            }

            startResults = 0;
            startResults = this.getAllArchivalRecords(prevpageid);

            prevpageid = startResults;

            if (prevpageid >= this.archivalList.DefaultView.Count)
            {
                this.NextPageButton.Enabled = false;
                this.NextPageButton1.Enabled = false;
                this.TopNextPageButton.Enabled = false;
                this.BottomNextPageButton.Enabled = false;
            }
            else
            {
                this.NextPageButton.Enabled = true;
                this.NextPageButton1.Enabled = true;
                this.TopNextPageButton.Enabled = true;
                this.BottomNextPageButton.Enabled = true;
            }

            // As in the forward branch, the bottom marker is one less than the index returned.
            nextPage = prevpageid - 1;

            this.PageBottomID.Text = nextPage.ToString();

        }

        // Display numbers are one-based: top 10 and bottom 19 read as "11 through 20".
        int startNumber = Convert.ToInt32(PageTopID.Text) + 1;
        int endNumber = Convert.ToInt32(PageBottomID.Text) + 1;
        this.RecordCounts.Text = "There were " + this.archivalList.DefaultView.Count.ToString() + " records found. " + startNumber.ToString() + " through " + endNumber.ToString() + " are currently displayed.";
        this.SearchTerms.Text = SearchWords;
        if (Session["SearchWords"].ToString() != SpecialInterestTitle + " Items" &&
           Session["RelatedWords"] != null &&
           Session["RelatedWords"].ToString().Replace(";", " ") != string.Empty)
        {
            SearchTerms.Text = SearchTerms.Text + Environment.NewLine + "Related Search Words:" + Session["RelatedWords"].ToString();
        }

        // Stores the page rows so a later postback, such as the email request, can list them
        // without browsing again.
        Session["ArchivalData"] = this.ArchivalData;

        // Image-browse mode binds Repeater1, otherwise Repeater3, so only one layout is filled per
        // browse.
        if (this.BrowseImagesOnly)
        {
            this.Repeater1.DataSource = this.ArchivalData.DefaultView;
            this.Repeater1.DataBind();
        }
        else
        {
            this.Repeater3.DataSource = this.ArchivalData.DefaultView;
            this.Repeater3.DataBind();
        }

    }

    /// <summary>
    /// Walks the sorted hit list from recid until RecordsPerPage rows are consumed or the list
    /// ends, loading each record from its own table's entity set and adding one display row per
    /// found record.
    /// </summary>
    private int getAllArchivalRecords(int recid)
    {
        int recordCount = 0;
        string tableName;

        this.archivalList.DefaultView.Sort = "SortField";

        // With 25 hits, ten per page and recid 20, indexes 20 to 24 are read and 25 is returned.
        for (; recid < this.archivalList.DefaultView.Count && recordCount < this.RecordsPerPage; recid++, recordCount++)
        {
            tableName = this.archivalList.DefaultView[recid]["tablename"].ToString();
            // A fresh entity set is created for each row because consecutive hits can come from
            // different tables.
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[tableName];
            this.entitiesInfo.LoadByPrimaryKey((int)this.archivalList.DefaultView[recid]["record_id"]);
            // A row is added only when the key load finds exactly one record; a missing record
            // still uses a slot, so a page can hold fewer rows than the page size.
            if (this.entitiesInfo.MasterEntity.DefaultView.Count == 1)
            {
                DataRow newRow;

                newRow = this.ArchivalData.DefaultView.Table.NewRow();

                newRow["record_id"] = Convert.ToInt32(this.entitiesInfo.MasterEntity.DefaultView[0]["Record_id"]);
                newRow["ArchivalNumber"] = this.ArchivalNumber(tableName, 0);
                newRow["FileName"] = this.ImageName(tableName, 0);
                newRow["ArchivalTitle"] = this.ArchivalTitle(tableName, 0);
                newRow["TableName"] = tableName;

                this.ArchivalData.DefaultView.Table.Rows.Add(newRow);
            }


        }

        return recid;
    }
    /// <summary>
    /// not currently used need filter iteration
    /// </summary>
    private int getArchivalRecords(string tableName, int recid)
    {
        // Collects the ids of the given table within the page window into one OR filter and loads
        // them in a single query; rows from other tables still count toward the window.
        this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
        this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[tableName];

        Filter filter = new Filter(tableName, this.dataDirectoryInfo);
        int recordCount = 0;
        this.archivalList.DefaultView.Sort = "SortField";

        for (; recid < this.archivalList.DefaultView.Count && recordCount < this.RecordsPerPage; recid++, recordCount++)
        {
            if (object.Equals(this.archivalList.DefaultView[recid]["TableName"], tableName))
            {
                filter.AddWhereClause(new WhereClauseInfo("record_id", tableName, MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.Or, this.archivalList.DefaultView[recid]["record_id"].ToString(), ""));
            }
        }

        // With no matching ids no query is run, and the index past the window is returned.
        if (filter.WhereClause.Count == 0)
        {
            return recid;
        }

        filter.ApplyFilter(this.entitiesInfo, false, true);


        this.entitiesInfo.MasterEntity.Query.Load();

        for (int i = 0; i < this.entitiesInfo.MasterEntity.DefaultView.Count; i++)
        {
            DataRow newRow;

            newRow = this.ArchivalData.DefaultView.Table.NewRow();

            newRow["record_id"] = Convert.ToInt32(this.entitiesInfo.MasterEntity.DefaultView[i]["Record_id"]);
            newRow["ArchivalNumber"] = this.ArchivalNumber(tableName, i);
            newRow["FileName"] = this.ImageName(tableName, i);
            newRow["ArchivalTitle"] = this.ArchivalTitle(tableName, i);
            newRow["TableName"] = tableName;

            this.ArchivalData.DefaultView.Table.Rows.Add(newRow);
        }

        return recid;
    }

    /// <summary>
    /// Group and series rows keep their image in ImageKey, other levels in FILE_NAME; names are
    /// compared in upper case exactly.
    /// </summary>
    private string ImageName(string tableName, int indexid)
    {
        if (tableName == "GROUP" || tableName == "SERIES")
        {
            return this.entitiesInfo.MasterEntity.DefaultView[indexid]["ImageKey"].ToString();
        }
        else
        {
            return this.entitiesInfo.MasterEntity.DefaultView[indexid]["FILE_NAME"].ToString();
        }
    }

    /// <summary>
    /// Prefixes the title with its level name, taking the name column for groups and series and
    /// TITLE for the others.
    /// </summary>
    private string ArchivalTitle(string tableName, int indexid)
    {
        if (tableName == "GROUP")
        {
            return "Collection/" + this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NAM"].ToString();
        }
        else if (tableName == "SERIES")
        {
            return "Series/" + this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NAM"].ToString();
        }
        else if (tableName == "FILEUNIT")
        {
            return "File Unit/" + this.entitiesInfo.MasterEntity.DefaultView[indexid]["TITLE"].ToString();
        }
        else if (tableName == "BIBLIO")
        {
            return "Item/" + this.entitiesInfo.MasterEntity.DefaultView[indexid]["TITLE"].ToString();
        }
        else if (tableName == "LIBRARY")
        {
            return "Item/" + this.entitiesInfo.MasterEntity.DefaultView[indexid]["TITLE"].ToString();
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Same numbering as GetArchivalNumber but chosen by the row's own table, so mixed-level pages
    /// number each row correctly.
    /// </summary>
    private string ArchivalNumber(string tableName, int indexid)
    {
        if (tableName == "GROUP")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), "", "", "");
        }
        else if (tableName == "SERIES")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), "", "");
        }
        else if (tableName == "FILEUNIT")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(), "");
        }
        else if (tableName == "BIBLIO")
        {
            return ArchiveNumbers.GetFullNumber(this.entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(), this.entitiesInfo.MasterEntity.DefaultView[indexid]["BIBLIO_NBR"].ToString());
        }
        else if (tableName == "LIBRARY")
        {
            return this.entitiesInfo.MasterEntity.DefaultView[indexid]["Callnbr"].ToString();
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Finds the record ids at both ends of the main table in orderBy order by running a top-one
    /// query ascending, then descending, storing them in the hidden table markers.
    /// </summary>
    private void FindTopandBottom(string SelectedOrder)
    {
        this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
        this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];

        this.entitiesInfo.MasterEntity.Query.Top = 1;

        foreach (string sort in this.orderBy)
        {
            this.entitiesInfo.MasterEntity.Query.AddOrderBy(sort, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
        }

        this.entitiesInfo.MasterEntity.Query.Load();

        // "0" and "999999999" remain in the markers when the respective query returns no row.
        this.TableTopID.Text = "0";

        if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
        {
            this.TableTopID.Text = this.entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
        }


        this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
        this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];

        this.entitiesInfo.MasterEntity.Query.Top = 1;

        foreach (string sort in this.orderBy)
        {
            this.entitiesInfo.MasterEntity.Query.AddOrderBy(sort, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
        }

        this.entitiesInfo.MasterEntity.Query.Load();

        this.TableBottomID.Text = "999999999";

        if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
        {
            this.TableBottomID.Text = this.entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
        }


    }
    #endregion

    #region Build Fields Routines
    /// <summary>
    /// Builds the list of fields to show per level from numbered settings such as GroupField1,
    /// GroupField2 and so on, each holding "FieldName:Label", and sets the icon option.
    /// </summary>
    private void BuildFieldsTable()
    {
        this.browseFields = new DataTable("browsefields");
        this.browseFields.Columns.Add("FieldLabel");
        this.browseFields.Columns.Add("FieldName");
        this.browseFields.Columns.Add("TableName");
        this.browseFields.Columns.Add("SubField", typeof(int));

        string useIconValue = this.redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
        if (useIconValue == string.Empty)
        {
            this.useIcons = false;
        }

        // Icons are used only when UseIcons is "yes" in any letter case; blank or any other value
        // turns them off.
        if (useIconValue.ToLower() == "yes")
        {
            this.useIcons = true;
        }
        else
        {
            this.useIcons = false;
        }

        // Library collections read only LibraryField settings; other collections read group,
        // series, file unit and item settings in that order.
        if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
        {
            if (this.redInternetFunctions.GetTableParameter("SearchResults", "LibraryField1") != string.Empty)
            {
                int x = 1;
                while (true)
                {
                    try
                    {
                        // Reading stops at the first empty numbered setting, so a gap in numbering
                        // hides every later field.
                        string searchField = this.redInternetFunctions.GetTableParameter("SearchResults", "LibraryField" + x.ToString());
                        if (searchField == string.Empty)
                        {
                            return;
                        }
                        // The part before the colon is the field name and the part after it the
                        // label; entries without a colon are skipped but still advance the
                        // counter.
                        StringCollection foundFields = RedString.SplitToCollection(searchField, ":");
                        if (foundFields.Count > 1)
                        {
                            AddFieldRow(foundFields[1], foundFields[0], "Library");
                        }
                        x = x + 1;
                    }
                    catch
                    {
                    }
                }
            }
        }
        else
        {
            if (this.redInternetFunctions.GetTableParameter("SearchResults", "GroupField1") != string.Empty)
            {
                int x = 1;
                while (true)
                {
                    try
                    {
                        string searchField = this.redInternetFunctions.GetTableParameter("SearchResults", "GroupField" + x.ToString());
                        if (searchField == string.Empty)
                        {
                            break;
                        }
                        StringCollection foundFields = RedString.SplitToCollection(searchField, ":");
                        if (foundFields.Count > 1)
                        {
                            AddFieldRow(foundFields[1], foundFields[0], "Group");
                        }
                        x = x + 1;
                    }
                    catch
                    {
                    }

                }
            }
            // Show Title and Archival Num
            else if ((bool)this.Session["IsDOI"])
            {
                // With no group fields configured and the IsDOI session flag true, title and
                // archival number from the page data are shown instead; IsDOI must then be in
                // session as a boolean.
                AddFieldRow("Title:", "ArchivalTitle", "archivaldata");
                AddFieldRow("Archival Number:", "ArchivalNumber", "archivaldata");
            }
            if (this.redInternetFunctions.GetTableParameter("SearchResults", "SeriesField1") != string.Empty)
            {
                int x = 1;
                while (true)
                {
                    try
                    {
                        string searchField = this.redInternetFunctions.GetTableParameter("SearchResults", "SeriesField" + x.ToString());
                        if (searchField == string.Empty)
                        {
                            break;
                        }
                        StringCollection foundFields = RedString.SplitToCollection(searchField, ":");
                        if (foundFields.Count > 1)
                        {
                            AddFieldRow(foundFields[1], foundFields[0], "Series");
                        }
                        x = x + 1;
                    }
                    catch
                    {
                    }

                }

            }
            if (this.redInternetFunctions.GetTableParameter("SearchResults", "FileUnitField1") != string.Empty)
            {
                int x = 1;
                while (true)
                {
                    try
                    {
                        string searchField = this.redInternetFunctions.GetTableParameter("SearchResults", "FileUnitField" + x.ToString());
                        if (searchField == string.Empty)
                        {
                            break;
                        }
                        StringCollection foundFields = RedString.SplitToCollection(searchField, ":");
                        if (foundFields.Count > 1)
                        {
                            AddFieldRow(foundFields[1], foundFields[0], "FileUnit");
                        }
                        x = x + 1;
                    }
                    catch
                    {
                    }

                }

            }
            if (this.redInternetFunctions.GetTableParameter("SearchResults", "BiblioField1") != string.Empty)
            {
                int x = 1;
                while (true)
                {
                    try
                    {
                        string searchField = this.redInternetFunctions.GetTableParameter("SearchResults", "BiblioField" + x.ToString());
                        if (searchField == string.Empty)
                        {
                            break;
                        }
                        StringCollection foundFields = RedString.SplitToCollection(searchField, ":");
                        if (foundFields.Count > 1)
                        {
                            AddFieldRow(foundFields[1], foundFields[0], "Biblio");
                        }
                        x = x + 1;
                    }
                    catch
                    {
                    }
                }
            }
        }

    }

    /// <summary>
    /// Adds one browse field; a name containing " __" is split into the base field name and a
    /// subfield number, and SubField stays -1 when that number does not parse.
    /// </summary>
    private void AddFieldRow(string fieldLabel, string fieldName, string tableName)
    {
        DataRow row;
        row = this.browseFields.DefaultView.Table.NewRow();
        row["FieldLabel"] = fieldLabel;
        row["FieldName"] = fieldName;
        row["TableName"] = tableName;
        row["SubField"] = -1;
        if (fieldName.IndexOf(" __") > -1)
        {
            row["FieldName"] =FormattedMemoTools.GetSubFieldValue(fieldName, 0);
            try
            {
                row["SubField"] = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(fieldName, 1));
            }
            catch
            {
            }
        }
        this.browseFields.DefaultView.Table.Rows.Add(row);
    }
    #endregion

    #region Email and Sort
    /// <summary>
    /// Puts the archival number and title of each row on the last displayed page into the email
    /// text in session, then opens the email page with the session tail.
    /// </summary>
    protected void SendEmail_Click(object sender, EventArgs e)
    {
        SessionID = RestartControl.Text;

        string BodyText = "The following list includes the items I would like to review:" + Environment.NewLine;

        // On a button postback no browse has run, so the page rows come from the copy DoBrowse
        // stored in session.
        if (this.ArchivalData == null)
        {
            this.ArchivalData = (DataTable)Session["ArchivalData"];
        }

        foreach (DataRow row in this.ArchivalData.DefaultView.Table.Rows)
        {
            BodyText = BodyText + Environment.NewLine;
            BodyText = BodyText + "Item: " + row["ArchivalNumber"].ToString() + Environment.NewLine;
            BodyText = BodyText + "Title: " + row["ArchivalTitle"].ToString() + Environment.NewLine + Environment.NewLine;
        }

        Session["EmailText"] = BodyText;

        Response.Redirect("EmailSpecialInterestItems.aspx?" + SessionID);
    }
    #endregion

    #region Jump to first match
    /// <summary>
    /// Changing the jump box text reruns the search for the first hit at or after it.
    /// </summary>
    protected void TextBox1_TextChanged(object sender, EventArgs e)
    {
        jumpTo();
    }

    /// <summary>
    /// Finds the first hit whose SortField compares greater than or equal to the typed text and
    /// shows the page starting there, or reports that nothing matches.
    /// </summary>
    private void jumpTo()
    {
        this.archivalList.DefaultView.Sort = "SortField";
        Messages.Text = "";
        int i = 0;
        for (i = 0; i < this.archivalList.DefaultView.Count; i++)
        {
            // string.Compare here uses the current culture, so the order it expects matches the
            // culture-sensitive sort of the SortField view.
            int j = string.Compare(archivalList.DefaultView[i]["SortField"].ToString(), TextBox1.Text.Trim());
            if (j > -1)
            {
                break;
            }
        }

        if (i < this.archivalList.DefaultView.Count)
        {
            // Passing i - 1 as the bottom makes DoBrowse start exactly at i, so i 5 gives
            // DoBrowse(4) and a page starting at 5; i 0 and i 1 both start at 0 because a bottom
            // of 0 means the start.
            if (i > 0)
            {
                DoBrowse(i - 1);
            }
            else
            {
                DoBrowse(i);
            }
        }
        else
        {
            Messages.Text = "No records match";
        }
    }
    #endregion

}
