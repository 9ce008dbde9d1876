/*
 * Shows a paged list of search-result records that earlier pages left in the session, loading only
 * the current page's rows from the database and binding them to one of two repeaters. A caller
 * sets the session, then calls a ShowTagFile overload. That runs RestoreSessionParameters to read
 * settings and lists, DoBrowse to pick a window of RecordList.DefaultView positions and load those
 * record ids, and SaveSessionParameters to write a few values back. Paging state lives in the
 * hidden PageTopID and PageBottomID text boxes as zero-based view positions, and the session
 * suffix travels in RestartControl across postbacks. Repeater templates call the public helpers
 * per row, and these share icon, URL and counter fields, so getMedia or GetImageView must run
 * before the icon and link helpers for the same record.
 */
namespace QuateNor
{
    using global::Alvavik.BusinessHybrid;
    using global::Alvavik.BusinessHybrid.Entities;
    using global::Alvavik.BusinessHybrid.Interfaces;
    using global::Alvavik.SystemFramework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using MyGeneration.dOOdads;
    using global::Alvavik.BusinessHybrid.Imaging;
    using global::Alvavik.BusinessHybrid.RedInternet;

    public class TagResultsControl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Comes from session key "DataDirectoryInfo" and supplies the collection name, category,
        /// collection style and connection strings keyed by table name; RestoreSessionParameters
        /// dereferences it, so it must be in the session.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        private string SortBy;
        private string CollectionsStyle;
        /// <summary>
        /// Special-interest list: a table with an int Record_ID column and a SortField column, kept
        /// in the session under "SpecialInterest".
        /// </summary>
        private DataTable specialInterest;
        /// <summary>
        /// One list of column names per sort choice, parallel to Sorts and indexed by
        /// selectedSortIndex.
        /// </summary>
        private List<StringCollection> OrderBy;
        /// <summary>
        /// Sort titles shown in SortedByLabel, indexed the same way as OrderBy.
        /// </summary>
        private List<string> Sorts;
        private EntitiesInfo entitiesInfo;
        /// <summary>
        /// Table name used as the key for EntitiesInfoFactory and for
        /// dataDirectoryInfo.ConnectionStrings.
        /// </summary>
        private string mainTable;
        /// <summary>
        /// Result columns to display, with FieldLabel, FieldName and SubField (-1 when the field
        /// has no sub-field); built by BuildFieldsTable.
        /// </summary>
        private DataTable browseFields;
        private ImagingData images;
        private string StartWithString;
        /// <summary>
        /// Column list that FindTopandBottom orders by, first ascending, then descending.
        /// </summary>
        private StringCollection orderBy;
        private string SaveSortOrder;
        private ArrayList OnePage;
        /// <summary>
        /// Full result set, from session "RecordList" or the special-interest table; a row's
        /// position in its DefaultView is the paging coordinate stored in PageTopID and
        /// PageBottomID.
        /// </summary>
        private DataTable RecordList;
        /// <summary>
        /// Taken from session "RecordsPerPage"; forced to 1000 when PrintFormat is set.
        /// </summary>
        private int RecordsPerPage;
        /// <summary>
        /// Session object passed to ShowTagFile; SaveSessionParameters and
        /// ShowSpecialInterestButton write through it, so it must be assigned before either runs.
        /// </summary>
        private HttpSessionState sessionState;
        public string SearchWords;
        private string selectedType;
        private RedInternetFunctions redInternetFunctions;
        private bool allowImageContextMenu;
        /// <summary>
        /// Value of the "hotsubjects" table setting, passed to the link builders.
        /// </summary>
        private string hotSubjects;
        private bool globalSearch;
        private MediaData mediaData;
        private string SpecialInterestTitle;
        /// <summary>
        /// Image click setting from MainSettings, defaulting to "No Action" when blank.
        /// </summary>
        private string imageClick;
        /// <summary>
        /// When true, RestoreSessionParameters sets RecordsPerPage to 1000, so it must be set
        /// before ShowTagFile is called.
        /// </summary>
        public bool PrintFormat;
        /// <summary>
        /// Position in Sorts and OrderBy; read from session "SelectedSortIndex" in DoBrowse,
        /// falling back to 0.
        /// </summary>
        private int selectedSortIndex;
        /// <summary>
        /// Visibility flags for the three media slots, filled through ref by getMedia or
        /// GetImageView and cleared by GetImageIcon when a slot yields no icon.
        /// </summary>
        private bool icon1Visible;
        private bool icon2Visible;
        private bool icon3Visible;
        private bool generalSubjects;
        /// <summary>
        /// Passed by ref to BrowserFunctions.GetRowClose, which keeps it across the rows rendered
        /// on one request.
        /// </summary>
        private int ImageCounter;
        /// <summary>
        /// Running counter shared by GetURLBrowseImages and GetFirstField through ref.
        /// </summary>
        private int RecordCounter;
        private bool BrowseImagesOnly;
        /// <summary>
        /// Field counter shared by GetGridDisplay (which updates it by ref) and GetLabel (which
        /// reads it).
        /// </summary>
        private int FieldCounter;
        /// <summary>
        /// Set when the current search words equal the special-interest title plus " Items",
        /// meaning the shown list is the special-interest table.
        /// </summary>
        private bool isSpecialInterest;
        /// <summary>
        /// Reset to 0 by getMedia for each record and advanced by ref in GetImageIcon.
        /// </summary>
        private int mediaSeq;
        /// <summary>
        /// Cursor over RecordList.DefaultView positions in DoBrowse; after the copy loop it sits
        /// one past the last position shown.
        /// </summary>
        private int recordKey;
        /// <summary>
        /// Overwritten by BuildFieldsTable from the SearchResults "UseIcons" setting.
        /// </summary>
        private bool useIcons = true;
        protected string SortFieldTitle = "Sorted by Item Number";
        /// <summary>
        /// Comma-joined column names of the selected OrderBy entry, applied as the sort of the
        /// loaded page.
        /// </summary>
        private string sortFieldNames = string.Empty;
        /// <summary>
        /// Per-slot navigation and image URL values, filled by ref in getMedia or GetImageView and
        /// read by GetImageIcon and GetLinkURL.
        /// </summary>
        private string Nav1Media = string.Empty;
        private string Nav2Media = string.Empty;
        private string Nav3Media = string.Empty;
        private string ImageURL1 = string.Empty;
        private string ImageURL2 = string.Empty;
        private string ImageURL3 = string.Empty;
        /// <summary>
        /// MainSettings "Artistlink" value passed to the link builders.
        /// </summary>
        private string artistLink = string.Empty;
        /// <summary>
        /// Query-string tail starting at "+Session=", appended to every URL this control builds so
        /// the next page can find the stored session.
        /// </summary>
        private string SessionID = string.Empty;

        protected Label ParkName;
        /// <summary>
        /// Hidden box that carries SessionID from the first request to postbacks and to template
        /// callbacks.
        /// </summary>
        protected TextBox RestartControl;
        protected Button TopPreviousPageButton;
        protected Button TopNextPageButton;
        protected TextBox RecordCounts;
        protected TextBox SearchTerms;
        protected Label SortedByLabel;
        protected Label JumpLabel;
        /// <summary>
        /// Jump box: text entered here is matched against SortField in TextBox1_TextChanged.
        /// </summary>
        protected TextBox TextBox1;
        protected Label Messages;
        protected TextBox TextBox2;
        protected Button PreviousPageButton;
        protected Button NextPageButton;
        protected Button ShowSpecialInterest;
        protected Button ClearSpecialInterestButton;
        protected Button PrintButton;
        protected Repeater Repeater1;
        protected Repeater Repeater3;
        protected TextBox PageTopText;
        protected TextBox PageBottomText;
        /// <summary>
        /// PageTopID and PageBottomID hold the zero-based view positions of the first and last rows
        /// on the current page; the paging methods read and rewrite them.
        /// </summary>
        protected TextBox PageTopID;
        protected TextBox PageBottomID;
        /// <summary>
        /// Filled by FindTopandBottom with the first and last record_id in the orderBy order.
        /// </summary>
        protected TextBox TableBottomID;
        protected TextBox TableTopID;
        protected Button PreviousPageButton1;
        protected Button NextPageButton1;
        protected Button BottomPreviousPageButton;
        protected Button BottomNextPageButton;

        /// <summary>
        /// On the first request, takes the session suffix from the query string and restores the
        /// session from the SQL store when needed. On a postback, reads the suffix back from
        /// RestartControl. It then loads display flags and applies any results overrides.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The suffix runs from "+Session=" to the end of the raw query string, so a query
                // of "abc+Session=XYZ" gives "+Session=XYZ"; it is only taken while SessionID is
                // still empty.
                if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && this.SessionID == string.Empty)
                {
                    this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }

                // Restores when there is no session, the session is empty, or its id does not
                // appear in the suffix; the null test comes first so the later member accesses do
                // not run on null.
                if (Session == null || Session.Count < 1 || (SessionID.IndexOf(Session.SessionID) == -1))
                {
                    SQLSession.RestoreSession(ref this.SessionID, this.Session);
                }

                RestartControl.Text = this.SessionID;
            }
            else
            {
                // Postbacks rely on the value the first request stored in RestartControl.
                this.SessionID = RestartControl.Text;
            }

            this.Page.MaintainScrollPositionOnPostBack = false;
            try
            {
                // Convert.ToBoolean returns false for a missing key; a value that cannot convert
                // throws and lands in the catch, which allows the menu.
                this.allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
            }
            catch
            {
                this.allowImageContextMenu = true;
            }

            if (Session["GlobalSearch"] != null)
            {
                // A direct cast, so anything but a boxed bool under this key throws.
                this.globalSearch = (bool)Session["GlobalSearch"];
            }

            if (Session["GeneralSubjectSearch"] != null)
            {
                this.generalSubjects = (bool)Session["GeneralSubjectSearch"];
            }

            if (!IsPostBack)
            {
                // The four top and bottom paging buttons stay hidden unless a
                // "UseTopAndBottomHeadings" override turns them on.
                this.TopNextPageButton.Visible = false;
                this.TopPreviousPageButton.Visible = false;
                this.BottomNextPageButton.Visible = false;
                this.BottomPreviousPageButton.Visible = false;
                if (Session["ResultsOverrides"] != null)
                {
                    string resultsOverrides = Session["ResultsOverrides"].ToString();
                    string[] ResultsOverrides;
                    string[] overrideCommand;
                    // Overrides use the form "Name=Value;Name=Value". Only the name before '=' is
                    // matched, the value is ignored, and unknown or empty names fall through the
                    // switch.
                    ResultsOverrides = resultsOverrides.Split(';');
                    foreach (string commandPairs in ResultsOverrides)
                    {
                        overrideCommand = commandPairs.Split('=');
                        switch (overrideCommand[0])
                        {
                            // Swaps the middle paging buttons for the top and bottom pairs and
                            // gives the new ones their captions.
                            case "UseTopAndBottomHeadings":
                                this.TopNextPageButton.Visible = true;
                                this.TopPreviousPageButton.Visible = true;
                                this.BottomNextPageButton.Visible = true;
                                this.BottomPreviousPageButton.Visible = true;
                                this.PreviousPageButton.Visible = false;
                                this.PreviousPageButton1.Visible = false;
                                this.NextPageButton.Visible = false;
                                this.NextPageButton1.Visible = false;
                                this.TopNextPageButton.Text = "Next Page";
                                this.BottomNextPageButton.Text = "Next Page";
                                this.BottomPreviousPageButton.Text = "Previous Page";
                                this.TopPreviousPageButton.Text = "Previous Page";
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the page that begins at the record whose id is startID. InitScreen runs first so
        /// SessionID exists before anything is saved or linked.
        /// </summary>
        public void ShowTagFile(bool PrintView, HttpSessionState SessionState, int startID)
        {
            this.InitScreen();

            this.sessionState = SessionState;
            this.RestoreSessionParameters();
            if ((this.RecordList == null)
                || (this.RecordList.DefaultView.Count < 1))
            {
                this.DisplayError();
                return;
            }
            int foundPoint = -1;

            // Sorting the shared DefaultView by SortField sets the order that both this search and
            // DoBrowse use, so the found position matches the position DoBrowse pages through.
            this.RecordList.DefaultView.Sort = "SortField";
            for (int l = 0; l < this.RecordList.DefaultView.Count; l++)
            {
                int recID = (int)this.RecordList.DefaultView[l]["Record_id"];
                if (recID == startID)
                {
                    foundPoint = l;
                    break;
                }
            }
            // DoBrowse FORWARD starts at PageBottomID + 1, so one less is written. For example, a
            // match at position 5 writes "4" and the page starts at 5. A match at position 1
            // writes "0", which DoBrowse treats as the start of the list, so that page starts at
            // 0.
            if ((foundPoint > 0) && (foundPoint < this.RecordList.DefaultView.Count))
            {
                int itemToShow = foundPoint - 1;
                this.PageBottomID.Text = itemToShow.ToString();
            }
            else
            {
                // Covers both a match at position 0 and an id that is not in the list; either way
                // the first page is shown.
                this.PageBottomID.Text = "0";
            }

            this.DoBrowse("FORWARD");
            this.SaveSessionParameters();
        }

        /// <summary>
        /// Shows the first page. PageBottomID is set to "", which makes Convert.ToInt32 in DoBrowse
        /// throw, so recordKey falls back to 0. No InitScreen call is made here, so SessionID must
        /// already come from Page_Load.
        /// </summary>
        public void ShowTagFile(bool PrintView, HttpSessionState SessionState)
        {
            PageTopID.Text = "0";
            PageBottomID.Text = "";
            this.sessionState = SessionState;
            this.RestoreSessionParameters();
            if ((this.RecordList == null)
                || (this.RecordList.DefaultView.Count < 1))
            {
                this.DisplayError();
                return;
            }

            this.DoBrowse("FORWARD");
            this.SaveSessionParameters();
        }

        /// <summary>
        /// Refreshes restored state and writes it back without calling DoBrowse, so the repeaters
        /// are not rebound.
        /// </summary>
        public void ShowTagFileUpdate(bool PrintView, HttpSessionState SessionState)
        {
            this.sessionState = SessionState;
            this.RestoreSessionParameters();
            if ((this.RecordList == null)
                || (this.RecordList.DefaultView.Count < 1))
            {
                this.DisplayError();
                return;
            }

            this.SaveSessionParameters();
        }

        /// <summary>
        /// Shows the empty-result message and search terms, and hides all eight paging buttons. It
        /// reads Session["SearchWords"] directly, so that key must be set.
        /// </summary>
        private void DisplayError()
        {
            this.RecordCounts.Text = "No Records meet your criteria";
            this.SearchTerms.Text = this.SearchWords;
            // Related words are only shown for a normal search, not when the special-interest list
            // is being displayed.
            if ((Session["SearchWords"].ToString() != this.SpecialInterestTitle + " Items") && (Session["RelatedWords"] != null))
            {
                if (Session["RelatedWords"].ToString().Replace(";", " ") != string.Empty)
                {
                    this.SearchTerms.Text = this.SearchTerms.Text + Environment.NewLine + "Related Search Words:" + Session["RelatedWords"].ToString();
                }
            }

            this.NextPageButton.Visible = false;
            this.NextPageButton1.Visible = false;

            this.TopNextPageButton.Visible = false;
            this.BottomNextPageButton.Visible = false;
            this.PreviousPageButton.Visible = false;
            this.PreviousPageButton1.Visible = false;
            this.TopPreviousPageButton.Visible = false;
            this.BottomPreviousPageButton.Visible = false;

            return;
        }

        /// <summary>
        /// Writes five values back to the session passed to ShowTagFile; RecordList and the page
        /// positions are not stored here, because the positions live in the hidden text boxes.
        /// </summary>
        private void SaveSessionParameters()
        {
            this.sessionState["MainTable"] = this.mainTable;
            this.sessionState["DataDirectoryInfo"] = this.dataDirectoryInfo;
            this.sessionState["CollectionsStyle"] = this.CollectionsStyle;
            this.sessionState["BrowseFields"] = this.browseFields;
            this.sessionState["SpecialInterest"] = this.specialInterest;
        }

        /// <summary>
        /// Rebuilds all working state from the session and from the table settings read through
        /// RedInternetFunctions. The order matters: dataDirectoryInfo must be read before
        /// RedInternetFunctions is created, and the title must be settled before the button texts
        /// are set. Session keys SearchWords and SelectedType must be present, since they are read
        /// without a null check.
        /// </summary>
        private void RestoreSessionParameters()
        {
            if (Session["UseImageBrowse"] != null)
            {
                this.BrowseImagesOnly = (bool)Session["UseImageBrowse"];
            }

            if (Session["GlobalSearch"] != null)
            {
                this.globalSearch = (bool)Session["GlobalSearch"];
            }

            if (Session["ParkName"] != null)
            {
                this.ParkName.Text = Session["ParkName"].ToString();
            }

            if (Session["MainTable"] != null)
            {
                this.mainTable = Session["MainTable"].ToString();
            }

            if (Session["DataDirectoryInfo"] != null)
            {
                this.dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
            }

            // All later GetTableParameter and GetTableSettingType lookups go through this object,
            // built from the collection name and category.
            this.redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

            this.hotSubjects = this.redInternetFunctions.GetTableSettingType("hotsubjects");

            this.artistLink = this.redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");

            if (TextBox2 != null)
            {
                this.TextBox2.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "ResultComments");
            }

            this.SpecialInterestTitle = this.redInternetFunctions.GetTableParameter("MainSettings", "SpecialInterestTitle");
            // A blank setting becomes "Special Interest", so after this point the empty-title
            // branches in the get... text methods are not taken.
            if (this.SpecialInterestTitle == string.Empty)
            {
                this.SpecialInterestTitle = "Special Interest";
            }

            // "Don't Use" is the setting value that turns the feature off and hides both buttons.
            if (this.SpecialInterestTitle == "Don't Use")
            {
                this.ShowSpecialInterest.Visible = false;
                this.ClearSpecialInterestButton.Visible = false;
            }

            this.ShowSpecialInterest.Text = this.getSpecialInterestItemsText();
            this.ClearSpecialInterestButton.Text = this.getSpecialInterestClearText();

            this.PrintButton.Text = this.getSpecialInterestPrintText();
            this.PrintButton.Visible = this.ShowPrintButton();

            this.imageClick = this.redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");
            if (this.imageClick == string.Empty)
            {
                this.imageClick = "No Action";
            }

            if (Session["CollectionsStyle"] != null)
            {
                this.CollectionsStyle = Session["CollectionsStyle"].ToString();
            }

            if (Session["Sorts"] != null)
            {
                this.Sorts = (List<string>)Session["Sorts"];
            }

            if (Session["Orders"] != null)
            {
                this.OrderBy = (List<StringCollection>)Session["Orders"];
            }

            if (Session["BrowseFields"] != null)
            {
                this.browseFields = (DataTable)Session["BrowseFields"];
            }

            // A value of another type throws on the cast and is ignored; the null check below then
            // supplies an empty two-column table.
            try
            {
                this.specialInterest = (DataTable)Session["SpecialInterest"];
            }
            catch
            {
            }

            if (this.specialInterest == null)
            {
                this.specialInterest = new DataTable();
                this.specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
                this.specialInterest.DefaultView.Table.Columns.Add("SortField");
            }

            // Besides setting the button states, this stores specialInterest through sessionState,
            // so sessionState must already be assigned.
            this.ShowSpecialInterestButton();
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];

            if (Session["RecordList"] != null)
            {
                // When the search words equal the title plus " Items" (for example "Favorites
                // Items"), the special-interest table is browsed instead of the search results.
                if (Session["SearchWords"].ToString() != this.SpecialInterestTitle + " Items")
                {
                    this.RecordList = (DataTable)Session["RecordList"];
                }
                else
                {
                    this.RecordList = (DataTable)Session["SpecialInterest"];
                }
            }

            // An empty table with the expected columns makes DefaultView.Count 0, so the callers
            // go to DisplayError.
            if (this.RecordList == null)
            {
                this.RecordList = new DataTable();
                this.RecordList.Columns.Add("Record_ID", typeof(int));
                this.RecordList.Columns.Add("SortField");
            }

            // Convert.ToInt32 returns 0 for a missing key.
            this.RecordsPerPage = Convert.ToInt32(Session["RecordsPerPage"]);
            if (this.PrintFormat)
            {
                this.RecordsPerPage = 1000;
            }

            this.images = new ImagingData();
            if (Session["SearchWords"] != null)
            {
                this.SearchWords = Session["SearchWords"].ToString();
            }
            else
            {
                this.SearchWords = string.Empty;
            }

            this.selectedType = Session["SelectedType"].ToString();
            // Needs redInternetFunctions, dataDirectoryInfo, selectedType and mainTable, all set
            // above.
            this.BuildFieldsTable();

            SystemOptions.Initialize();
            this.mediaData = new MediaData();

            this.mediaData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[mainTable];
            this.mediaData.Query.AddResultColumn("mediasequence");
            this.mediaData.Query.AddResultColumn("id");
            this.mediaData.Query.AddResultColumn("record_id");
            this.mediaData.Query.AddResultColumn("relatedTable");
            this.mediaData.Query.AddResultColumn("originalPath");
            this.mediaData.Query.AddResultColumn("media");
            this.mediaData.Query.AddOrderBy("mediasequence", WhereParameter.Dir.ASC);
            if (Session["SearchWords"].ToString() == this.SpecialInterestTitle + " Items")
            {
                this.isSpecialInterest = true;
            }
        }

        /// <summary>
        /// Returns false only for the "Don't Use" title, for templates that show a per-record check
        /// box.
        /// </summary>
        public bool ShowSpecialInterestCheckBox()
        {
            if (this.SpecialInterestTitle == "Don't Use")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The empty-title branch returns the default caption, "Don't Use" returns an empty
        /// caption, and any other title is wrapped as "Show &lt;title&gt; Items".
        /// </summary>
        public string getSpecialInterestItemsText()
        {
            if (this.SpecialInterestTitle == string.Empty)
            {
                return "Show Special Interest Items";
            }

            if (this.SpecialInterestTitle == "Don't Use")
            {
                return string.Empty;
            }

            return "Show " + this.SpecialInterestTitle + " Items";
        }

        /// <summary>
        /// Same pattern for the Clear, Print and Request captions, without the "Don't Use" case.
        /// </summary>
        public string getSpecialInterestClearText()
        {
            if (this.SpecialInterestTitle == string.Empty)
            {
                return "Clear Special Interest Items";
            }

            return "Clear " + this.SpecialInterestTitle + " Items";
        }

        public string getSpecialInterestPrintText()
        {
            if (this.SpecialInterestTitle == string.Empty)
            {
                return "Print Special Interest Items";
            }

            return "Print " + this.SpecialInterestTitle + " Items";
        }

        public string getSpecialInterestRequestText()
        {
            if (this.SpecialInterestTitle == string.Empty)
            {
                return "Request Special Interest Items";
            }

            return "Request " + this.SpecialInterestTitle + " Items";
        }

        /// <summary>
        /// Title used in page text, defaulting to "Special Interest" when blank.
        /// </summary>
        public string getSpecialInterestName()
        {
            if (this.SpecialInterestTitle == string.Empty)
            {
                return "Special Interest";
            }

            return this.SpecialInterestTitle;
        }

        /// <summary>
        /// Moves forward one page. For example, with 10 per page and rows 0–9 shown, PageBottomID
        /// is "9", so DoBrowse starts at 10 and shows 10–19.
        /// </summary>
        protected void NextPage()
        {
            this.PageTopText.Text = this.PageBottomText.Text;
            this.PageTopID.Text = this.PageBottomID.Text;
            this.DoBrowse("FORWARD");
            this.SaveSessionParameters();
        }

        /// <summary>
        /// DoBrowse BACKWARD starts at PageTopID − RecordsPerPage, clamped at 0; with PageTopID 20
        /// and 10 per page it shows 10–19, and with PageTopID 5 it shows 0–9.
        /// </summary>
        protected void PreviousPage()
        {
            this.DoBrowse("BACKWARD");
            this.SaveSessionParameters();
        }

        protected void NextPageButton_Click(object sender, EventArgs e)
        {
            this.NextPage();
        }

        protected void PreviousPageButton_Click(object sender, EventArgs e)
        {
            this.PreviousPage();
        }

        protected void PreviousPageButton1_Click(object sender, EventArgs e)
        {
            this.PreviousPage();
        }

        protected void NextPageButton1_Click(object sender, EventArgs e)
        {
            this.NextPage();
        }

        /// <summary>
        /// Empties the special-interest list and stores the empty table through
        /// ShowSpecialInterestButton. If the list itself is on screen, it saves the session and
        /// redirects home; otherwise it clears the repeater check boxes in place.
        /// </summary>
        protected void ClearSpecialInterestButton_Click(object sender, EventArgs e)
        {
            this.specialInterest = new DataTable();
            this.specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
            this.specialInterest.DefaultView.Table.Columns.Add("SortField");
            this.SearchTerms.Text = string.Empty;
            this.ShowSpecialInterestButton();
            // The match ignores case and looks for the title plus " items" anywhere in the search
            // words.
            if (Session["SearchWords"].ToString().ToLower().IndexOf(this.SpecialInterestTitle.ToLower() + " items") > -1)
            {
                Session["SearchWords"] = string.Empty;
                // The session is saved to the SQL store before redirecting so the target page can
                // restore it from the suffix.
                SQLSession.SaveSession(this.SessionID, this.Session);
                // Archive-type collection styles return to ArchiveHome.aspx and every other style
                // returns to CollectionsHome.aspx; the query is the collection name followed by
                // the "+Session=" suffix.
                if ((this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.MapsDrawingsRadioFile)
                    || (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.FilmVideoPhoto)
                    || (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.VoyagerSA))
                {
                    // Response.Redirect(url) ends the response, so the lines after this if block
                    // do not run on this path.
                    Response.Redirect("ArchiveHome.aspx?" + this.dataDirectoryInfo.Name + this.SessionID);
                }
                else
                {
                    Response.Redirect("CollectionsHome.aspx?" + this.dataDirectoryInfo.Name + this.SessionID);
                }

            }

            Session["SearchWords"] = string.Empty;
            this.ClearCheckBoxes();
        }

        /// <summary>
        /// Unchecks every CheckBox that is a direct child of a repeater item in both repeaters;
        /// check boxes nested deeper inside other containers are not reached.
        /// </summary>
        protected void ClearCheckBoxes()
        {

            CheckBox checkBox;
            if (this.Repeater3.Controls.Count > 0)
            {
                foreach (Control repItem in this.Repeater3.Controls)
                {
                    foreach (Control repField in repItem.Controls)
                    {
                        if (repField is CheckBox)
                        {
                            checkBox = (CheckBox)repField;
                            checkBox.Checked = false;
                        }
                    }
                }
            }

            if (this.Repeater1.Controls.Count > 0)
            {
                foreach (Control repItem in this.Repeater1.Controls)
                {
                    foreach (Control repField in repItem.Controls)
                    {
                        if (repField is CheckBox)
                        {
                            checkBox = (CheckBox)repField;
                            checkBox.Checked = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Hands the special-interest table to the print pages under "ArchivalList". It marks the
        /// search as the special-interest list, saves the session, and redirects through
        /// PrintRouter.aspx to PrintSearchResults.aspx at position 0.
        /// </summary>
        protected void PrintButton_Click(object sender, EventArgs e)
        {
            this.sessionState["ArchivalList"] = this.specialInterest;
            Session["SearchWords"] = this.SpecialInterestTitle + " Items";
            SQLSession.SaveSession(this.SessionID, this.Session);
            Response.Redirect("PrintRouter.aspx?" + "PrintSearchResults.aspx?+0" + this.SessionID);
        }

        /// <summary>
        /// Sorts the special-interest list, marks it as the current search, saves the session and
        /// reloads SearchResults.aspx at position 0, where RestoreSessionParameters will pick this
        /// table as RecordList.
        /// </summary>
        protected void ShowSpecialInterest_Click(object sender, EventArgs e)
        {
            specialInterest.DefaultView.Sort = "SortField";
            Session["SearchWords"] = SpecialInterestTitle + " Items";
            SQLSession.SaveSession(this.SessionID, this.Session);
            Response.Redirect("SearchResults.aspx?+0" + this.SessionID);
        }

        protected void CheckBox2_CheckedChanged1(object sender, EventArgs e)
        {
            // Passes the buttons by ref so the helper can update them after the check box changes
            // the list.
            QuateNor.BrowserFunctions.CheckBox2_CheckedChanged1(sender, e, this.specialInterest, ref this.ShowSpecialInterest, ref this.ClearSpecialInterestButton);
        }

        /// <summary>
        /// Rebrowses from PageTopID through DoBrowse(int), which starts one past the given
        /// position, so "10" shows from position 11; "0" shows from 0.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            this.DoBrowse(Convert.ToInt32(this.PageTopID.Text));
        }

        public string GetRowClose()
        {
            return QuateNor.BrowserFunctions.GetRowClose(ref this.ImageCounter);
        }

        public bool CheckSpecialInterestImagesBrowse(int recordID)
        {
            return this.IsIDSpecialInterest(recordID);
        }

        /// <summary>
        /// Linear scan of the DefaultView; its default row filter hides deleted rows, so records
        /// removed by RemoveSpecialInterest no longer match. A missing table is replaced by an
        /// empty two-column one.
        /// </summary>
        private bool IsIDSpecialInterest(int recordID)
        {
            if (this.specialInterest == null)
            {
                this.specialInterest = new DataTable();
                this.specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
                this.specialInterest.DefaultView.Table.Columns.Add("SortField");
            }

            for (int l = 0; l < this.specialInterest.DefaultView.Count; l++)
            {
                if (recordID == (int)this.specialInterest.DefaultView[l]["record_ID"])
                {

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds the record only if it is not already listed, so duplicates are never added;
        /// SortField is left empty.
        /// </summary>
        protected void AddSpecialInterest(int recordID)
        {
            if (!this.IsIDSpecialInterest(recordID))
            {
                DataRow newrow = this.specialInterest.DefaultView.Table.NewRow();
                newrow["record_ID"] = recordID;
                newrow["SortField"] = string.Empty;
                this.specialInterest.DefaultView.Table.Rows.Add(newrow);
            }

            this.ShowSpecialInterestButton();
        }

        /// <summary>
        /// Finds the first row with the id, deletes it and refreshes the buttons and the stored
        /// session copy.
        /// </summary>
        protected void RemoveSpecialInterest(int recordID)
        {
            foreach (DataRow dr in this.specialInterest.DefaultView.Table.Rows)
            {
                if ((int)dr["Record_ID"] == recordID)
                {
                    dr.Delete();
                    // Stopping right after Delete keeps the foreach from going on over a
                    // collection that Delete may have changed; Delete removes a row added since
                    // the last AcceptChanges from Rows outright.
                    break;
                }
            }

            this.ShowSpecialInterestButton();
        }

        /// <summary>
        /// Refreshes SessionID from RestartControl, impersonates with the Domain, Login and
        /// PassWord session values, then builds the image view. The helper fills the slot flags,
        /// image URLs and navigation values by ref for later calls on the same record.
        /// </summary>
        public string GetImageView(int recordKey)
        {
            this.SessionID = this.RestartControl.Text;
            ImpersonationClass imp = new ImpersonationClass();
            imp.Impersonate(this.Session["Domain"].ToString(), this.Session["Login"].ToString(), this.Session["PassWord"].ToString());
            return QuateNor.BrowserFunctions.GetImageView(imageClick, useIcons, mediaData, dataDirectoryInfo, mainTable, recordKey, // inputs
                ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);
        }

        public string GetImageKeyImagesBrowse(int recordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetImageKeyImagesBrowse(
                recordID,
                this.entitiesInfo,
                this.SessionID,
                this.images,
                this.mediaData, this.useIcons);
        }

        public bool MoreImages(int recordID)
        {
            return QuateNor.BrowserFunctions.MoreImages(recordID, this.entitiesInfo, this.images);
        }

        /// <summary>
        /// Builds the per-record check box name, so record 42 gives "Checkbox42".
        /// </summary>
        public string GetRecordIDImagesBrowse(int record_id)
        {
            return "Checkbox" + record_id.ToString();
        }

        /// <summary>
        /// The label depends on FieldCounter as last updated by GetGridDisplay.
        /// </summary>
        public string GetLabel(int seq)
        {
            return QuateNor.BrowserFunctions.GetLabel(seq, this.FieldCounter, this.browseFields);
        }

        /// <summary>
        /// Does the same session setup as the first-request branch of Page_Load, so callers that
        /// run before or without it still get a SessionID; it always returns false.
        /// </summary>
        public bool InitScreen()
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && this.SessionID == string.Empty)
            {
                this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }

            if (Session == null || Session.Count < 1 || (SessionID.IndexOf(Session.SessionID) == -1))
            {
                SQLSession.RestoreSession(ref this.SessionID, this.Session);
            }

            RestartControl.Text = this.SessionID;
            return false;
        }

        public string GetURLBrowseImages(int recordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetURLBrowseImages(recordID, this.entitiesInfo, this.PageTopID.Text, ref this.RecordCounter, this.isSpecialInterest, this.SessionID);
        }

        public bool ItemIcon() // which bool to return: should be reverse of display thumbnail
        {
            return this.useIcons;
        }

        /// <summary>
        /// Loads media for one record into the slot fields and returns the helper's result. It runs
        /// InitScreen when RestartControl is still empty, and needs Session["SearchTable"].
        /// </summary>
        public bool getMedia(int recordID)
        {
            if (this.RestartControl.Text == string.Empty)
            {
                this.InitScreen();
            }

            this.SessionID = this.RestartControl.Text;
            string SearchTable = Session["SearchTable"].ToString().Trim();
            // Resets the media sequence so GetImageIcon numbering starts over for each record.
            this.mediaSeq = 0;
            return QuateNor.BrowserFunctions.getMedia(this.mediaData, this.images, this.entitiesInfo.MasterEntity.DefaultView.Table, this.entitiesInfo.ImageLinkColumn, this.dataDirectoryInfo, SearchTable, recordID, // inputs
                ref this.icon1Visible, ref this.icon2Visible, ref this.icon3Visible, ref this.ImageURL1, ref this.ImageURL2, ref this.ImageURL3, ref this.Nav1Media, ref this.Nav2Media, ref this.Nav3Media, this.SessionID);
        }

        public bool ShowThumbnail() // which bool to return: should be reverse of display thumbnail
        {
            return !this.useIcons;
        }

        /// <summary>
        /// Combines the slot flags set by getMedia or GetImageView with the image data and click
        /// setting.
        /// </summary>
        public bool IsIconVisible(int seq)
        {
            return QuateNor.BrowserFunctions.IsIconVisible(seq, this.images, this.useIcons, this.icon1Visible, this.icon2Visible, this.icon3Visible, this.mediaData, this.imageClick);
        }

        public string GetLinkURL(int seq, int RecordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetLinkURL(seq, RecordID, this.useIcons, this.entitiesInfo, this.dataDirectoryInfo, this.Nav1Media, this.Nav2Media, this.Nav3Media, this.mediaData, this.SessionID);
        }

        /// <summary>
        /// Reflects slot 1's flag as left by the last getMedia or GetImageView call and by
        /// GetImageIcon(1).
        /// </summary>
        public string GetViewText()
        {
            if (this.icon2Visible)
            {
                return "Click to View";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the icon markup for slot 0, 1 or 2. An empty result clears that slot's
        /// visibility flag, so later IsIconVisible or GetViewText calls for the record hide it;
        /// other seq values change no flag.
        /// </summary>
        public string GetImageIcon(int seq)
        {
            string imageIcon = BrowserFunctions.GetImageIcon(seq, this.useIcons, this.ImageURL1, this.ImageURL2, this.ImageURL3, this.mediaData, ref this.mediaSeq);
            switch (seq)
            {
                case 0:
                    if (imageIcon == string.Empty)
                        this.icon1Visible = false;
                    break;
                case 1:
                    if (imageIcon == string.Empty)
                        this.icon2Visible = false;
                    break;
                case 2:
                    if (imageIcon == string.Empty)
                        this.icon3Visible = false;
                    break;
            }

            return imageIcon;
        }

        /// <summary>
        /// Viewer links append the session suffix, giving for example
        /// "DocumentItem.aspx?+Session=…".
        /// </summary>
        public string GetItemViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return "DocumentItem.aspx?" + this.SessionID;
        }

        public string GetDocumentViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return "DocumentViewer.aspx?item+biblio+1+1" + this.SessionID;
        }

        public string GetImageViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return "DocumentLink.aspx?item+biblio+1+2" + this.SessionID;
        }

        public string GetPDFViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return "DocumentLink.aspx?item+biblio+1+0" + this.SessionID;
        }

        /// <summary>
        /// Builds one display field for the record in three steps: raw value from the helper, then
        /// link formatting through RFIFunctions.GetLinkField, then fixSearch. A missing
        /// GeneralSubjectSearch key resets generalSubjects to false here, whereas Page_Load leaves
        /// it unchanged.
        /// </summary>
        public string GetFieldImagesBrowse(int seq, int recordId)
        {
            if (Session["GeneralSubjectSearch"] != null)
            {
                this.generalSubjects = (bool)Session["GeneralSubjectSearch"];
            }
            else
            {
                this.generalSubjects = false;
            }
            string field = QuateNor.BrowserFunctions.GetFieldImagesBrowse(seq, recordId, this.browseFields, this.entitiesInfo, this.mainTable, dataDirectoryInfo);
            // seq is the row position in browseFields, and the "tblfile" connection string must
            // exist.
            field = this.fixSearch(RFIFunctions.GetLinkField(field, this.hotSubjects, this.browseFields.DefaultView[seq]["FieldName"].ToString(), dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink));
            return field;
        }

        /// <summary>
        /// For the MapsDrawingsRadioFile style only, redirects search links to
        /// ArchivesAllLevelsResults.aspx and strips "__" plus the main table name. With mainTable
        /// "SERIES", "SearchResults.aspx?x__SERIES" becomes "ArchivesAllLevelsResults.aspx?x". It
        /// also sets Session["RecordOptions"] as a side effect; every value then goes through
        /// fixLinkField.
        /// </summary>
        private string fixSearch(string fieldValue)
        {
            if ((fieldValue.IndexOf("SearchResults.aspx") > -1)
                && (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.MapsDrawingsRadioFile))
            {
                fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
                fieldValue = fieldValue.Replace("__" + this.mainTable, string.Empty);
                Session["RecordOptions"] = "Select all records All Levels";
            }

            return this.fixLinkField(fieldValue);
        }

        /// <summary>
        /// Adds the session suffix before each `" Title=` in values containing an anchor written
        /// exactly as `&lt;a href = `. For example, `&lt;a href = "P.aspx?q" Title=` becomes `&lt;a
        /// href = "P.aspx?q+Session=…" Title=`.
        /// </summary>
        private string fixLinkField(string linkField)
        {
            this.SessionID = this.RestartControl.Text;
            string newLink = linkField;
            if (newLink.IndexOf("<a href = ") > -1)
            {
                newLink = newLink.Replace("\" Title=", this.SessionID + "\" Title=");
            }

            return newLink;
        }

        /// <summary>
        /// Returns isSpecialInterest as it stands when called.
        /// </summary>
        private bool ShowPrintButton()
        {
            if (!this.isSpecialInterest)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Updates the two buttons from the list contents and stores the list in the session;
        /// sessionState must be non-null.
        /// </summary>
        private void ShowSpecialInterestButton()
        {
            QuateNor.BrowserFunctions.ShowSpecialInterestButton(this.specialInterest, ref this.ShowSpecialInterest, ref this.ClearSpecialInterestButton);
            this.sessionState["SpecialInterest"] = this.specialInterest;
        }

        /// <summary>
        /// FORWARD starts at PageBottomID + 1, so passing n shows from n + 1, except n = 0, which
        /// shows from 0.
        /// </summary>
        private void DoBrowse(int recordID)
        {
            this.PageBottomID.Text = recordID.ToString();
            this.DoBrowse("FORWARD");
        }

        //	>>>>>>>>>> Browse Record														
        private void DoBrowse(string Direction)
        {
            if (this.entitiesInfo.MasterEntity is ICalculatedFieldSupport)
            {
                ((ICalculatedFieldSupport)this.entitiesInfo.MasterEntity).ToCalculatedFieldName("RelatedArtistDates");
            }

            // A new EntitiesInfo is created on every browse, so the filter and rows of the
            // previous page are not reused.
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];
            global::Alvavik.BusinessHybrid.Filter filter;
            filter = new global::Alvavik.BusinessHybrid.Filter(this.mainTable, this.dataDirectoryInfo);
            this.Sorts = (List<string>)Session["Sorts"];
            this.OrderBy = (List<StringCollection>)Session["Orders"];

            // A missing or non-int value throws on the cast; the catch then uses 0 and stores it
            // back.
            try
            {
                this.selectedSortIndex = (int)Session["SelectedSortIndex"];
            }
            catch
            {
                this.selectedSortIndex = 0;
                Session["SelectedSortIndex"] = 0;
            }

            this.SortFieldTitle = this.Sorts[this.selectedSortIndex];
            this.SortedByLabel.Text = this.SortFieldTitle;
            StringCollection sortList = (StringCollection)this.OrderBy[this.selectedSortIndex];

            // Joins the selected columns, so ["CAT_NBR", "TITLE"] becomes "CAT_NBR, TITLE"; the
            // trailing ", " is then cut off.
            this.sortFieldNames = string.Empty;
            StringCollection localOrderBy = (StringCollection)this.OrderBy[this.selectedSortIndex];
            foreach (string orderByItem in localOrderBy)
            {
                this.sortFieldNames = this.sortFieldNames + orderByItem + ", ";
            }

            if (this.sortFieldNames.EndsWith(", "))
            {
                this.sortFieldNames = this.sortFieldNames.Substring(0, this.sortFieldNames.Length - 2);
            }

            if (Direction.Equals("FORWARD"))
            {
                // "0" means start of list; any other value starts one past the previous page's
                // last position, and a non-number such as "" falls back to 0.
                if (!("0").Equals(this.PageBottomID.Text))
                {
                    try
                    {
                        this.recordKey = Convert.ToInt32(this.PageBottomID.Text) + 1;
                    }
                    catch
                    {
                        this.recordKey = 0;
                    }
                }
                else
                {
                    this.recordKey = 0;
                }

                // Keeps the start inside the list; with 25 records and PageBottomID "24" the start
                // is clamped to 24, so that last record is shown alone.
                if (this.recordKey >= this.RecordList.DefaultView.Count)
                {
                    this.recordKey = this.RecordList.DefaultView.Count - 1;
                }

                this.PageTopID.Text = this.recordKey.ToString();
                int recordCounter = 0;
                // Previous is disabled only when the page starts at position 0.
                if (this.recordKey == 0)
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

                int[] recordKeysToGet;

                // The array holds min(count, RecordsPerPage) ids; the loop fills it from recordKey
                // until the list ends or the page is full.
                if (this.RecordList.DefaultView.Count < this.RecordsPerPage)
                {
                    recordKeysToGet = new int[this.RecordList.DefaultView.Count];
                }
                else
                {
                    recordKeysToGet = new int[this.RecordsPerPage];
                }

                while ((this.recordKey < this.RecordList.DefaultView.Count) && (recordCounter < this.RecordsPerPage))
                {
                    recordKeysToGet[recordCounter] = (int)this.RecordList.DefaultView[this.recordKey]["Record_ID"];
                    this.recordKey++;
                    recordCounter++;
                }

                // Restricts the query to the collected ids; which ids are shown follows RecordList
                // order, while the display order is set by the Sort applied after loading.
                filter.AddWhereClause(new WhereClauseInfo(
                    "record_id",
                    this.mainTable,
                    WhereParameter.Operand.In,
                    WhereParameter.Conj.AND,
                    RedString.GetInClause(recordKeysToGet),
                    string.Empty));

                // recordKey now sits one past the last copied position, so this is the last
                // position shown; it is stored in PageBottomID for the next forward step.
                int tempRecordKey = this.recordKey - 1;
                // Next is disabled once the copy loop reached the end of the list.
                if (this.recordKey >= this.RecordList.DefaultView.Count)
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

                this.PageBottomID.Text = tempRecordKey.ToString();
                this.entitiesInfo.UseView = false;
                filter.ApplyFilter(
                    this.entitiesInfo,
                    false,
                    true);
                // Runs the filtered query; the rows come back unsorted, hence the Sort assignment
                // after the sister columns are added.
                this.entitiesInfo.MasterEntity.Query.Load();

                // Must follow Load, because it adds columns to the loaded table and fills them row
                // by row.
                this.GetSisterEntities();
                this.entitiesInfo.SetUpForRelations(dataDirectoryInfo);
                this.entitiesInfo.MasterEntity.Sort = this.sortFieldNames;

            }
            else
            {
                // Backward paging starts RecordsPerPage positions before the current top, clamped
                // at 0; with PageTopID 15 and 10 per page, positions 5–14 are shown.
                this.recordKey = Convert.ToInt32(this.PageTopID.Text) - this.RecordsPerPage;
                if (this.recordKey < 0)
                {
                    this.recordKey = 0;
                }

                this.PageTopID.Text = this.recordKey.ToString();
                int recordCounter = 0;
                int[] recordKeysToGet;
                if (this.RecordList.DefaultView.Count < this.RecordsPerPage)
                {
                    recordKeysToGet = new int[this.RecordList.DefaultView.Count];
                }
                else
                {
                    recordKeysToGet = new int[this.RecordsPerPage];
                }

                if (this.recordKey == 0)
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

                while ((this.recordKey < this.RecordList.DefaultView.Count) && (recordCounter < this.RecordsPerPage))
                {
                    recordKeysToGet[recordCounter] = (int)this.RecordList.DefaultView[this.recordKey]["Record_ID"];
                    this.recordKey++;
                    recordCounter++;
                }

                filter.AddWhereClause(new WhereClauseInfo(
                    "record_id",
                    this.mainTable,
                    WhereParameter.Operand.In,
                    WhereParameter.Conj.AND,
                    RedString.GetInClause(recordKeysToGet),
                    string.Empty));

                if (this.recordKey >= this.RecordList.DefaultView.Count)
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

                int tempRecordKey = this.recordKey - 1;

                this.PageBottomID.Text = tempRecordKey.ToString();
                filter.ApplyFilter(
                    this.entitiesInfo,
                    false,
                    true);
                this.entitiesInfo.MasterEntity.Query.Load();
                this.GetSisterEntities();
                this.entitiesInfo.SetUpForRelations(dataDirectoryInfo);
                this.entitiesInfo.MasterEntity.Sort = this.sortFieldNames;
            }

            // Positions are shown 1-based: PageTopID 10 and PageBottomID 19 display "11 through
            // 20".
            int Pos1 = Convert.ToInt32(this.PageTopID.Text) + 1;
            int Pos2 = Convert.ToInt32(this.PageBottomID.Text) + 1;
            this.RecordCounts.Text = "There were " + this.RecordList.DefaultView.Count.ToString() + " records found. " + Pos1.ToString() + " through " + Pos2.ToString() + " are currently displayed.";
            this.SearchTerms.Text = this.SearchWords;
            if ((Session["SearchWords"].ToString() != this.SpecialInterestTitle + " Items") && (Session["RelatedWords"] != null))
            {
                if (Session["RelatedWords"].ToString().Replace(";", " ") != string.Empty)
                {
                    this.SearchTerms.Text = this.SearchTerms.Text + Environment.NewLine + "Related Search Words:" + Session["RelatedWords"].ToString();
                }
            }

            // Image-only browsing binds Repeater1 and the normal view binds Repeater3; the
            // template helpers in this class run during DataBind.
            if (this.BrowseImagesOnly)
            {
                this.Repeater1.DataSource = this.entitiesInfo.MasterEntity.DefaultView;
                this.Repeater1.DataBind();
            }
            else
            {
                this.Repeater3.DataSource = this.entitiesInfo.MasterEntity.DefaultView;
                this.Repeater3.DataBind();
            }
        }

        /// <summary>
        /// Adds every browse field whose name starts with "spec_" as a column of the loaded page.
        /// It loads the Special entity by primary key once per page row and copies each such field
        /// across. Each record needs a Special row, since DefaultView[0] is read.
        /// </summary>
        private void GetSisterEntities()
        {
            DataRow[] specialRows = this.browseFields.Select(" FieldName like 'spec_%'");
            if (specialRows.Length > 0)
            {
                Special entity = new Special();
                entity.ConnectionString = this.entitiesInfo.ConnectionString;
                foreach (DataRow specialCol in specialRows)
                {

                    // Columns.Add(name) adds a string column and throws DuplicateNameException if
                    // the main table already has a column of that name.
                    this.entitiesInfo.MasterEntity.DefaultView.Table.Columns.Add(specialCol["FieldName"].ToString());
                }

                foreach (DataRow myrow in this.entitiesInfo.MasterEntity.DefaultView.Table.Rows)
                {

                    entity.LoadByPrimaryKey((int)myrow["record_id"]);
                    foreach (DataRow specialCol in specialRows)
                    {
                        string fname = specialCol["FieldName"].ToString();
                        myrow[fname] = entity.DefaultView[0][fname];
                    }
                }
            }
        }

        /// <summary>
        /// Shares RecordCounter with GetURLBrowseImages and passes PageTopID so the helper knows
        /// the page start.
        /// </summary>
        public string GetFirstField(int RecordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetFirstField(RecordID, this.entitiesInfo, this.browseFields, this.PageTopID.Text, ref this.RecordCounter, this.isSpecialInterest, this.SessionID);
        }

        /// <summary>
        /// Updates FieldCounter by ref, which GetLabel then reads.
        /// </summary>
        public string GetGridDisplay(int RecordID)
        {
            return QuateNor.BrowserFunctions.GetGridDisplay(RecordID, this.entitiesInfo, this.browseFields, ref this.FieldCounter, this.dataDirectoryInfo, this.mainTable, this.hotSubjects, this.generalSubjects, this.globalSearch, this.artistLink);
        }

        /// <summary>
        /// Runs two single-row queries on the main table, ordered by orderBy ascending and then
        /// descending, to store the first and last record_id. "0" and "999999999" remain when a
        /// query returns no row.
        /// </summary>
        private void FindTopandBottom(string SelectedOrder)
        {
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];
            this.entitiesInfo.MasterEntity.Query.Top = 1;
            foreach (string fieldOrder in this.orderBy)
            {
                this.entitiesInfo.MasterEntity.Query.AddOrderBy(fieldOrder, WhereParameter.Dir.ASC);
            }

            this.entitiesInfo.MasterEntity.Query.Load();
            this.TableTopID.Text = "0";
            if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.TableTopID.Text = this.entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
            }

            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.mainTable];
            this.entitiesInfo.MasterEntity.Query.Top = 1;
            foreach (string fieldOrder in this.orderBy)
            {
                this.entitiesInfo.MasterEntity.Query.AddOrderBy(fieldOrder, WhereParameter.Dir.DESC);
            }

            this.entitiesInfo.MasterEntity.Query.Load();
            this.TableBottomID.Text = "999999999";
            if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.TableBottomID.Text = this.entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
            }
        }

        /// <summary>
        /// Returns script text that allows or blocks the context menu according to the ContextMenu
        /// session flag.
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

        /// <summary>
        /// Builds browseFields and sets useIcons. Numbered "FieldN" settings define the columns.
        /// When the first one is blank, fixed defaults are used, chosen by selectedType and, for
        /// archives, by mainTable.
        /// </summary>
        private void BuildFieldsTable()
        {
            this.browseFields = new DataTable("browsefields");
            this.browseFields.Columns.Add(new DataColumn("FieldLabel"));
            this.browseFields.Columns.Add(new DataColumn("FieldName"));
            this.browseFields.Columns.Add(new DataColumn("SubField", typeof(int)));

            // Only "yes", in any letter case, turns icons on; blank or any other value turns them
            // off.
            string useIcons = this.redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
            if (useIcons == string.Empty)
            {
                this.useIcons = false;
            }

            if (useIcons.ToLower() == "yes")
            {
                this.useIcons = true;
            }
            else
            {
                this.useIcons = false;
            }

            if (this.dataDirectoryInfo.CollectionStyle != ECollectionStyle.MapsDrawingsRadioFile)
            {

                // Reads Field1, Field2, … until one is blank. That blank value returns from the
                // whole method, so the CR and NH defaults below are reached only when Field1 is
                // blank.
                if (this.redInternetFunctions.GetTableParameter("SearchResults", "Field1") != string.Empty)
                {
                    int l = 1;
                    while (true)
                    {

                        try
                        {
                            string fieldLine = this.redInternetFunctions.GetTableParameter("SearchResults", "Field" + l.ToString());
                            if (fieldLine == string.Empty)
                            {
                                return;
                            }
                            // A line such as "CAT_NBR:Catalog Number" is split on ':' into name
                            // "CAT_NBR" and label "Catalog Number"; lines with fewer than two
                            // parts are skipped.
                            StringCollection fieldLabelValue = global::Alvavik.SystemFramework.RedString.SplitToCollection(fieldLine, ":");
                            if (fieldLabelValue.Count > 1)
                            {
                                this.AddFieldRow(fieldLabelValue[1], fieldLabelValue[0]);
                            }

                            l++;

                        }
                        catch
                        {
                        }

                    }
                }

                // Default columns for the CR and NH types; any other type gets no columns on this
                // path.
                if (this.selectedType.Equals("CR"))
                {
                    this.AddFieldRow("Object Name", "CAT_NAM");
                    this.AddFieldRow("Catalog Number", "CAT_NBR");
                    this.AddFieldRow("Artist/Maker", "ARTIST");
                    this.AddFieldRow("Material", "MATERIAL");
                    this.AddFieldRow("Manufact. Date", "CATEG_16");
                }

                if (this.selectedType.Equals("NH"))
                {
                    this.AddFieldRow("Scientific Name", "CAT_NAM");
                    this.AddFieldRow("Common Name", "FORM");
                    this.AddFieldRow("Catalog Number", "CAT_NBR");
                    this.AddFieldRow("Collector", "CATEG_11");
                    this.AddFieldRow("Collection Date", "CATEG_16");
                }
            }
            else
            {
                // The archive style is only handled for type "AR". It tests "Field1" but reads
                // settings prefixed with the table name, so mainTable "SERIES" reads
                // "SERIESField1", "SERIESField2", and so on.
                if (this.selectedType.Equals("AR"))
                {
                    if (this.redInternetFunctions.GetTableParameter("SearchResults", "Field1") != string.Empty)
                    {
                        int l = 1;
                        while (true)
                        {
                            try
                            {
                                string fieldLine = this.redInternetFunctions.GetTableParameter("SearchResults", this.mainTable + "Field" + l.ToString());
                                if (fieldLine == string.Empty)
                                {
                                    return;
                                }
                                StringCollection fieldLabelValue = global::Alvavik.SystemFramework.RedString.SplitToCollection(fieldLine, ":");
                                if (fieldLabelValue.Count > 1)
                                {
                                    this.AddFieldRow(fieldLabelValue[1], fieldLabelValue[0]);
                                }

                                l++;

                            }
                            catch
                            {
                            }

                        }
                    }

                    // Defaults differ per archive level; any table other than GROUP, SERIES or
                    // FILEUNIT gets the item-level columns.
                    if (this.mainTable.Equals("GROUP"))
                    {
                        this.AddFieldRow("Collection#", "GROUP_NBR");
                        this.AddFieldRow("Title", "GROUP_NAM");
                        this.AddFieldRow("Creator", "AUTHOR");
                        this.AddFieldRow("Inclusive Date(s)", "INC_DTE");
                    }
                    else
                    {
                        if (this.mainTable.Equals("SERIES"))
                        {
                            this.AddFieldRow("Collection#", "SERIES_NBR");
                            this.AddFieldRow("Title", "SERIES_NAM");
                            this.AddFieldRow("Inclusive Date(s)", "INC_DTE");
                        }
                        else
                        {
                            if (this.mainTable.Equals("FILEUNIT"))
                            {
                                this.AddFieldRow("Collection#", "LOCAL_NBR");
                                this.AddFieldRow("File Unit#", "CALLNBR");
                                this.AddFieldRow("Title", "TITLE");
                                this.AddFieldRow("Inclusive Date(s)", "ORIGIN");
                            }
                            else
                            {
                                this.AddFieldRow("Collection#", "LOCAL_NBR");
                                this.AddFieldRow("Item#", "CALLNBR");
                                this.AddFieldRow("Title", "TITLE");
                                this.AddFieldRow("Inclusive Date(s)", "ORIGIN");
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Appends one display column. A name containing " __" is split by
        /// FormattedMemoTools.GetSubFieldValue into the base field name (part 0) and a numeric
        /// sub-field (part 1); a part 1 that is not a number leaves SubField at -1.
        /// </summary>
        private void AddFieldRow(string fieldLabel, string fieldName)
        {

            DataRow row = this.browseFields.DefaultView.Table.NewRow();
            row["FieldLabel"] = fieldLabel;
            row["FieldName"] = fieldName;
            row["SubField"] = -1;
            if (fieldName.IndexOf(" __") > -1)
            {
                row["FieldName"] = FormattedMemoTools.GetSubFieldValue(fieldName, 0);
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

        /// <summary>
        /// Jumps to the first position whose SortField compares equal to or after the trimmed
        /// entry, using the culture-aware string.Compare. Because DoBrowse(int) starts one past its
        /// argument, l − 1 makes the page begin at l. A match at 1 passes 0, which DoBrowse reads
        /// as the start, so the page begins at 0.
        /// </summary>
        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {
            Messages.Text = string.Empty;
            int l = 0;
            for (l = 0; l < this.RecordList.DefaultView.Count; l++)
            {
                int letterCompare = string.Compare(this.RecordList.DefaultView[l]["SortField"].ToString(), TextBox1.Text.Trim());
                if (letterCompare > -1)
                {
                    break;
                }
            }

            if (l < this.RecordList.DefaultView.Count)
            {
                if (l > 0)
                {
                    this.DoBrowse(l - 1);
                }
                else
                {
                    this.DoBrowse(l);
                }
            }
            else
            {
                // Every SortField sorts before the entry, so no page is loaded and only the
                // message is shown.
                Messages.Text = "No records match";
            }

        }

        protected void BrowseGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
