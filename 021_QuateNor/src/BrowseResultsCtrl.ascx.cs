/*
 * Shows one page of records from the current search table and lets the user page forward and back,
 * change the sort order and page size, jump to a start value, and mark records into a
 * special-interest list held in the session. State carries across requests in two ways: the
 * ASP.NET session, which Page_Load restores from SQLSession and saves back, and text boxes that
 * hold the page's top and bottom sort value and record_id plus the table's first and last
 * record_id. On first load Page_Load restores settings, builds the list of fields to show and runs
 * DoBrowse. DoBrowse runs a keyset query of at most one page and binds it to one of two repeaters.
 * The public Get... methods return values for displaying records and mostly delegate to
 * BrowserFunctions, passing counters, icon flags and URLs by ref so those helpers can carry state
 * from one call to the next.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using QuateNor;

public partial class BrowseResultsControl : System.Web.UI.UserControl
{
    /// <summary>
    /// Holds the directory's connection strings, field metadata and collection style.
    /// RestoreSessionParameters restores it from the session, and it must be present before any
    /// query is built.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    private string entityTable;
    /// <summary>
    /// Column list for the active sort. Element 0 is the key column that the paging filter compares
    /// with PageTopText. Only updateSortOrder assigns it.
    /// </summary>
    private StringCollection orderBy;
    private EntitiesInfo entitiesInfo;
    private string mainTable;
    private DataTable browseFields;
    private ImagingData images;
    /// <summary>
    /// Name of the active sort as shown in the dropdown. It is written to Session["SortBy"] and
    /// used for the "Ordered By" heading.
    /// </summary>
    private string SortBy;
    private bool BrowseImagesOnly;
    private string StartWithString;
    private string RecordsPerPage;
    private string CollectionsStyle;
    private DataTable specialInterest;
    /// <summary>
    /// One column list per entry in Sorts, read from Session["Orders"] and indexed in step with the
    /// SortOrder dropdown.
    /// </summary>
    private List<StringCollection> OrderBy;
    private List<string> Sorts;
    private RedInternetFunctions redInternetFunctions;
    private bool allowImageContextMenu;
    private string hotSubjects;
    private bool globalSearch;
    private string SpecialInterestTitle;
    private MediaData mediaData;
    private bool icon1Visible;
    private bool icon2Visible;
    private bool icon3Visible;
    private string imageClick;
    private bool generalSubjects;
    /// <summary>
    /// RecordCounter, ImageCounter and FieldCounter are passed by ref or value to BrowserFunctions
    /// helpers, so a running count can be kept across the items displayed in one request.
    /// </summary>
    private int RecordCounter;
    private int ImageCounter;
    private bool isSpecialInterest;
    private int FieldCounter;
    /// <summary>
    /// getMedia resets this to 0 for each record, and it is passed by ref to
    /// BrowserFunctions.GetImageIcon.
    /// </summary>
    private int mediaSeq;

    // {----------------------------------------------------------------------------}
    protected void Page_Load(object sender, EventArgs e)
    {
        // When the query string carries "+Session=" and no ID is known yet, everything from that
        // marker to the end, marker included, becomes SessionID. fixLinkField and
        // ShowSpecialInterest_Click later append this text to URLs.
        if (Request.QueryString.ToString().IndexOf("+Session=")>-1 && SessionID == string.Empty) 
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        // The SQL-backed session is reloaded in three cases: the in-process session is missing, it
        // is empty, or its ID does not appear inside SessionID.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }
        // Kept in a text box so that GetImageView, GetFirstField, fixLinkField and the other
        // methods that reset SessionID from RestartControl.Text use this same value.
        RestartControl.Text = SessionID;
        this.Page.MaintainScrollPositionOnPostBack = true;

        // On first load, the search flags are read, the field list is built and the first forward
        // query runs. Postbacks only restore state and leave querying to the button handlers.
        if (!IsPostBack)
        {

            if (Session["GlobalSearch"] != null)
                globalSearch = (bool)Session["GlobalSearch"];

            if (Session["GeneralSubjectSearch"] != null)
                generalSubjects = (bool)Session["GeneralSubjectSearch"];

            // Must run before the following lines. It rebinds the SortOrder list and loads
            // dataDirectoryInfo, redInternetFunctions, specialInterest and mediaData, which
            // BuildFieldsTable and DoBrowse rely on.
            RestoreSessionParameters();

            // Selects the saved sort by its text and restores the saved page size, which
            // getPageSize parses later. Session["SortBy"] and Session["RecordsPerPage"] must
            // exist, because ToString on a missing entry throws.
            SortOrder.Text = Session["SortBy"].ToString();
            PageSizeSelection.Text  = Session["RecordsPerPage"].ToString();

            // A saved start value goes into StartWith. DoBrowse then moves it to PageTopText
            // through updateStartWith.
            if (Session["StartWith"] != null)
                StartWith.Text = Session["StartWith"].ToString();
            else
                StartWith.Text = "";

            // StartWithQualifier becomes the lower record_id bound for the first forward query.
            // Without it, DoBrowse sets PageTopID to "0".
            if (Session["StartWithQualifier"] != null)
                PageTopID.Text = Session["StartWithQualifier"].ToString();


            // Built before the first DoBrowse so that browseFields is ready for GetLabel,
            // GetGridDisplay and GetFieldImagesBrowse.
            BuildFieldsTable();

            Session["BrowseFields"] = browseFields ;
            DoBrowse("FORWARD");

        }
        else
        {   RestoreSessionParameters();}

     // Runs on every request, first load or postback, so the current sort, page size and lists are
     // written back before SQLSession persists the session.
     SaveSessionParameters ();
     SQLSession.SaveSession(SessionID, Session);


    }
    // {----------------------------------------------------------------------------}
    private void SaveSessionParameters()
    {
        // These entries are what RestoreSessionParameters reads on the next request. mainTable is
        // stored under both MainTable and SearchTable.
        Session["SortBy"] = SortBy;
        Session["StartWith"] = StartWithString;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        Session["MainTable"] = mainTable;
        Session["SearchTable"] = mainTable;
        Session["DataDirectoryInfo"] = dataDirectoryInfo;
        Session["CollectionsStyle"] = CollectionsStyle;

        // The active column list, the field table and the special-interest table are stored as
        // objects and cast back on the next request.
        Session["OrderBy"] = orderBy;
        Session["BrowseFields"] = browseFields;
        Session["SpecialInterest"] = specialInterest;
    }

    // {----------------------------------------------------------------------------}
    private void RestoreSessionParameters()
    {
        // Decides which repeater DoBrowse binds: Repeater1 when true, Repeater3 otherwise. It
        // stays false when the key is absent.
        if (Session["UseImageBrowse"] != null)
            BrowseImagesOnly = (bool)Session["UseImageBrowse"];

        // Session keys SortBy, ParkName, MainTable, DataDirectoryInfo and CollectionsStyle must be
        // present, because their ToString calls and member access throw on null.
        SortBy = Session["SortBy"].ToString();
        SortByHeading.Text = "Ordered By " + SortBy;
        ParkName.Text = Session["ParkName"].ToString();

        mainTable = Session["MainTable"].ToString();
        Session["SearchTable"] = mainTable;

        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        // Reads this directory's settings tables. Every GetTableParameter call below depends on
        // it.
        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
        hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");
        artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");

        // ResultComments is optional. Any exception while reading it leaves TextBox2 empty.
        try
        {
            TextBox2.Text = "";
            TextBox2.Text = redInternetFunctions.GetTableParameter("BrowsePage", "ResultComments");

        }
        catch { }

        // Get Special Interest Title -------------------------------------
        this.SpecialInterestTitle = redInternetFunctions.GetTableParameter("MainSettings", "SpecialInterestTitle");

        // An empty setting falls back to "Special Interest". As a result, the empty-title branches
        // in the get...Text helpers only matter if those helpers are called before this point.
        if (this.SpecialInterestTitle == string.Empty)
            this.SpecialInterestTitle = "Special Interest";


        // The literal "Don't Use" switches the feature's buttons off here, and
        // getSpecialInterestItemsText returns an empty label for it.
        if (this.SpecialInterestTitle == "Don't Use")
        {
            this.ShowSpecialInterest.Visible = false;
            this.ClearSpecialInterestButton.Visible = false;
        }

        this.ShowSpecialInterest.Text = getSpecialInterestItemsText();
        this.ClearSpecialInterestButton.Text = getSpecialInterestClearText();

        // Set Parameters -------------------------------------------------
        CollectionsStyle = Session["CollectionsStyle"].ToString();
        

        // Set Sorts Dropdown List -----------------
        Sorts = (List<string>)Session["Sorts"];
        // DataBind on the dropdown resets its selection, so the current text is held and put back
        // afterwards.
        string holdText =SortOrder.Text;
        SortOrder.DataSource = Sorts;
        SortOrder.DataBind();
        SortOrder.Text = holdText;

        entityTable = mainTable;

        // Must line up index for index with Sorts, because updateSortOrder picks
        // OrderBy[SelectedIndex].
        OrderBy = (List<StringCollection>)Session["Orders"];

        // Get Lists ------------------------------------------------------
        browseFields = (DataTable)Session["BrowseFields"];


        // Get Special Lists ----------------------------------------------
        try
        {
            // A missing entry casts to null without throwing. In that case IsIDSpecialInterest
            // creates the table on first use.
            specialInterest = (DataTable)Session["SpecialInterest"];
        }
        catch
        {
            NewSpecialInterestList();
        }

        // Get the Image Click Option ----------------------------------
        imageClick = redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");

        // An unset option is treated as "No Action" when passed to BrowserFunctions.GetImageView
        // and IsIconVisible.
        if (imageClick == string.Empty)
            imageClick = "No Action";
        // -------------------------------------------------------------

        ShowSpecialInterestButton();

        // Built here for the display helpers. DoBrowse and FindTopandBottom replace it for each
        // query they run.
        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
        entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        images = new ImagingData();
        Alvavik.BusinessHybrid.SystemOptions.Initialize();
        // Convert.ToBoolean returns false for a missing key. Only a value it cannot convert, such
        // as text other than "true" or "false", reaches the catch, which allows the menu.
        try
        { allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]); }
        catch
        { allowImageContextMenu = true; }

        // Prepares a media query with six result columns sorted by mediasequence ascending.
        // getMedia, GetImageView, GetImageIcon and GetLinkURL all receive this object.
        mediaData = new MediaData();
        mediaData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        mediaData.Query.AddResultColumn("mediasequence");
        mediaData.Query.AddResultColumn("id");
        mediaData.Query.AddResultColumn("record_id");
        mediaData.Query.AddResultColumn("relatedTable");
        mediaData.Query.AddResultColumn("originalPath");
        mediaData.Query.AddResultColumn("media");
        mediaData.Query.AddOrderBy("mediasequence", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

    }

    // {----------------------------------------------------------------------------}
    public string GetImageView(int recordKey)
    {
        // SessionID is reread from RestartControl because the field starts empty on every request
        // instance.
        SessionID = RestartControl.Text;
        ImpersonationClass impersonationClass = new ImpersonationClass();
        // The helper runs under the account given by the session's Domain, Login and PassWord
        // entries, and all three keys must exist.
        impersonationClass.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());
        // Icon flags, image URLs and navigation media are passed by ref so the helper can set
        // them. IsIconVisible, GetImageIcon, GetLinkURL and GetViewText read them afterwards.
        return BrowserFunctions.GetImageView(imageClick, useIcons,
            mediaData, dataDirectoryInfo, mainTable, recordKey, ref icon1Visible, ref icon2Visible, ref icon3Visible,
            ref ImageURL1, ref ImageURL2, ref ImageURL3,
            ref Nav1Media, ref Nav2Media, ref Nav3Media, SessionID);

    }


    // {----------------------------------------------------------------------------}
    public string GetImageKeyImagesBrowse(int recordID)
    {

        SessionID = RestartControl.Text;
        // Passes the current page's entitiesInfo, the image and media objects and the icon setting
        // to the helper.
        return BrowserFunctions.GetImageKeyImagesBrowse(recordID, entitiesInfo, SessionID, images, mediaData, useIcons);
    }


    // {----------------------------------------------------------------------------}
    public string getSpecialInterestItemsText()
    {
        // For example, the title "Maps" gives "Show Maps Items", and "Don't Use" gives an empty
        // string.
        if (this.SpecialInterestTitle == string.Empty)
            return "Show Special Interest Items";

        if (this.SpecialInterestTitle == "Don't Use")
            return "";

        return "Show " + this.SpecialInterestTitle + " Items";
    }

    // {----------------------------------------------------------------------------}
    public string getSpecialInterestClearText()
    {
        // Builds the clear label the same way: the title "Maps" gives "Clear Maps Items".
        if (this.SpecialInterestTitle == string.Empty)
            return "Clear Special Interest Items";

        return "Clear " + this.SpecialInterestTitle + " Items";
    }
    // {----------------------------------------------------------------------------}
    public string getSpecialInterestRequestText()
    {
        // The title "Maps" gives "Request Maps Items".
        if (this.SpecialInterestTitle == string.Empty)
            return "Request Special Interest Items";

        return "Request " + this.SpecialInterestTitle + " Items";
    }
    // {----------------------------------------------------------------------------}
    public string getSpecialInterestName()
    {
        // Returns the title itself, or "Special Interest" when it is empty.
        if (this.SpecialInterestTitle == string.Empty)
            return "Special Interest";

        return this.SpecialInterestTitle;
    }
    // {----------------------------------------------------------------------------}
    public string GetRowClose()
    {
        // ImageCounter is passed by ref so the helper can read and update a count shared across
        // calls.
        return BrowserFunctions.GetRowClose(ref ImageCounter);
    }

    // {----------------------------------------------------------------------------}
    private void ShowSpecialInterestButton()
    {
        // Counts DefaultView rows. IsIDSpecialInterest clears its RowFilter after each check, so
        // this count covers the whole list.
        if (specialInterest.DefaultView.Count > 0)
        {
            ShowSpecialInterest.Visible = true;
            ClearSpecialInterestButton.Visible = true;
        }
        else
        {
            ShowSpecialInterest.Visible = false;
            ClearSpecialInterestButton.Visible = false;
        }
    }
    // {----------------------------------------------------------------------------}
    public bool ShowSpecialInterestCheckBox()
    {
        // Returns false only for the "Don't Use" title.
        if (this.SpecialInterestTitle == "Don't Use")
            return false;

        return true;
    }
    // {----------------------------------------------------------------------------}
    private int getPageSize()
    {
        // The fallback of 1 covers text that does not parse as a 16-bit integer. "25" gives 25,
        // while "abc" or "40000" (which overflows) give 1.
        int pageSize = 1;

        try
        {
            pageSize = Convert.ToInt16(this.PageSizeSelection.Text);

        }
        catch { }

        return pageSize;

    }
    // {----------------------------------------------------------------------------}
    private void updatePageSize()
    {

        string text = this.PageSizeSelection.Text.ToString().Trim();
        char c = '0';
        text = text.PadLeft(3, c);

        // A zero or negative page size is replaced by "1". Once this returns, getPageSize yields
        // at least 1.
        if (Convert.ToInt16(this.PageSizeSelection.Text) < 1)
            this.PageSizeSelection.Text = "1";


    }
    // {----------------------------------------------------------------------------}
    private void updateSortOrder()
    {
     

        // SaveSortOrder starts empty on each request. The first call in a request with a selected
        // sort therefore takes this branch, and a later call in the same request, such as
        // DoBrowse(int) followed by DoBrowse("FORWARD"), skips it.
        if (SaveSortOrder != this.SortOrder.SelectedValue)
        {
            SaveSortOrder = this.SortOrder.SelectedValue;

           int index = this.SortOrder.SelectedIndex;
           // The dropdown index selects the matching column list, so Sorts and Orders must share
           // order and length. If this branch does not run in a request, orderBy stays unassigned.
           orderBy = OrderBy[index];
           Session["OrderBy"] = orderBy;

            SortBy = this.SortOrder.SelectedValue;
            this.SortByHeading.Text = "Ordered By " + SortBy;

            // The table's first and last record_id depend on the sort, so they are recomputed here
            // before SetPageTopBottom compares against them.
            FindTopandBottom(this.SortOrder.SelectedValue);
        }
    }

    // {----------------------------------------------------------------------------}
    public void ImageClick(object o, IFormatProvider iFormatProvider)
    {
    }

    // {----------------------------------------------------------------------------}
    public string GetContextMenu()
    {
        // Turns allowImageContextMenu into the script text "return true" or "return false".
        if (allowImageContextMenu)
            return "return true";
        else
            return "return false";
    }

    // {----------------------------------------------------------------------------}
    private void updateStartWith()
    {
        // A typed start value is used once. It is copied to PageTopText, which the paging filter
        // compares with orderBy[0], and then the box is cleared.
        if (this.StartWith.Text.Length > 0)
        {
            this.PageTopText.Text = this.StartWith.Text;
            this.StartWith.Text ="";
        }
    }


    // {----------------------------------------------------------------------------}
    private void DoBrowse(int recordID)
    {
        // Sets orderBy before orderBy[0] is read below.
        updateSortOrder();

        // ----------------------------------------------------------------
        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
        entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        entitiesInfo.MasterEntity.Query.Top = getPageSize();
        Filter filter = new Filter(mainTable, dataDirectoryInfo);

        // Example: if record 57 has "Bowl" in the first sort column, PageTopText becomes "Bowl"
        // and PageTopID becomes "0". The forward query then starts at the lowest-keyed "Bowl" row,
        // which may come before record 57.
        entitiesInfo.LoadByPrimaryKey(recordID);
        if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            PageTopText.Text = entitiesInfo.MasterEntity.DefaultView[0][orderBy[0]].ToString();

        PageTopID.Text = "0";
        DoBrowse("FORWARD");

    }
    // {----------------------------------------------------------------------------}
    private void DoBrowse(string Direction)
    {
        // When the selected sort name contains "catalog" or "accession" in any case, the start
        // text is first passed through the matching RedXmlTool formatter.
        if (this.SortOrder.Text.ToLower().IndexOf("catalog") > -1)
            StartWith.Text = RedXmlTool.GetQUABEVIKCatNbr(StartWith.Text);
        if (this.SortOrder.Text.ToLower().IndexOf("accession") > -1)
            StartWith.Text = RedXmlTool.GetQUABEVIKAccNbr(StartWith.Text);

        // Order matters here. The page size is clamped before getPageSize reads it, the sort
        // columns are set before orderBy is read, and the start value reaches PageTopText before
        // the filter uses it.
        updatePageSize();
        updateSortOrder();
        updateStartWith();

        // An empty anchor id becomes "0", so the primary-key comparison below has a value.
        if (this.PageTopID.Text == string.Empty)
            this.PageTopID.Text = "0";

        // ----------------------------------------------------------------
        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
        entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        // Top caps the result at one page. Each query gets a fresh entitiesInfo, so order clauses
        // from earlier queries do not accumulate.
        entitiesInfo.MasterEntity.Query.Top = getPageSize();
        Filter filter = new Filter(mainTable, dataDirectoryInfo);

        // ----------------------------------------------------------------
        #region Forwards
        if (object.Equals(Direction, "FORWARD"))
        {
            // Keyset paging forward: rows are ordered by the sort columns, then record_id. They
            // are filtered to (first sort column equal to PageTopText and primary key above
            // PageTopID) or first sort column above PageTopText. Example: with top "Bowl"/120, the
            // query returns "Bowl" rows with keys 121 and up, then rows after "Bowl".
            foreach (string column in orderBy)
                entitiesInfo.MasterEntity.Query.AddOrderBy(column, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            filter.StartParen();
            filter.StartParen();
            entitiesInfo.MasterEntity.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            filter.AddWhereClause(
                new WhereClauseInfo
                (
                this.orderBy[0],
                this.mainTable,
                MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.UseDefault,
                PageTopText.Text,
                ""
                ));

            filter.AddWhereClause(
                new WhereClauseInfo
                (
                entitiesInfo.PrimaryKeyColumn,
                this.mainTable,
                MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan,
                MyGeneration.dOOdads.WhereParameter.Conj.And,
                PageTopID.Text,
                ""
                ));

            filter.EndParen();

            filter.AddWhereClause(
                            new WhereClauseInfo
                            (
                            this.orderBy[0],
                            this.mainTable,
                            MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan,
                            MyGeneration.dOOdads.WhereParameter.Conj.Or,
                            PageTopText.Text,
                            ""
                            ));

            filter.EndParen();

            // Tables that have an RFIStatus field only show rows whose RFIStatus is "Y". This
            // group is joined to the paging condition with And.
            if (this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null)
            {
                filter.StartParen();
                filter.AddWhereClause(
                            new WhereClauseInfo
                            (
                            "RFIStatus",
                            this.mainTable,
                            MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                            MyGeneration.dOOdads.WhereParameter.Conj.And,
                            "Y",
                            ""
                            ));
                filter.EndParen();
            }

            // Apply Filter -------------------------------------------------------------
            filter.ApplyFilter(entitiesInfo,false,true);
            // --------------------------------------------------------------------------

            entitiesInfo.MasterEntity.Query.Load();

            // In the forward direction, the ArchivalNumber column is added only for the
            // DigitalResourceGateway style.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.DigitalResourceGateway)
                AddArchivalNumberField();
            
        }
        #endregion
        // ----------------------------------------------------------------
        #region BackWards
        else
        {
            // Same conditions with LessThan and descending order. The query therefore returns up
            // to one page of rows immediately before the current top, nearest first.
            foreach (string column in orderBy)
                entitiesInfo.MasterEntity.Query.AddOrderBy(column, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

            filter.StartParen();
            filter.StartParen();
            entitiesInfo.MasterEntity.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.DESC);
            filter.AddWhereClause(
                new WhereClauseInfo
                (
                this.orderBy[0],
                this.mainTable,
                MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.And,
                PageTopText.Text,
                ""
                ));

            filter.AddWhereClause(
                new WhereClauseInfo
                (
                entitiesInfo.PrimaryKeyColumn,
                this.mainTable,
                MyGeneration.dOOdads.WhereParameter.Operand.LessThan,
                MyGeneration.dOOdads.WhereParameter.Conj.And,
                PageTopID.Text,
                ""
                ));

            filter.EndParen();

            filter.AddWhereClause(
                     new WhereClauseInfo
                     (
                     this.orderBy[0],
                     this.mainTable,
                     MyGeneration.dOOdads.WhereParameter.Operand.LessThan,
                     MyGeneration.dOOdads.WhereParameter.Conj.Or,
                     PageTopText.Text,
                     ""
                     ));

            filter.EndParen();

            if (this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null)
            {
                filter.StartParen();
                filter.AddWhereClause(
                            new WhereClauseInfo
                            (
                            "RFIStatus",
                            this.mainTable,
                            MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                            MyGeneration.dOOdads.WhereParameter.Conj.And,
                            "Y",
                            ""
                            ));
                filter.EndParen();
            }

            // Apply Filter -------------------------------------------------------------
            filter.ApplyFilter(entitiesInfo, false,true);
            // --------------------------------------------------------------------------

            // ----------------------------------------------------------
            entitiesInfo.MasterEntity.Query.Load();
            // Re-sorts the loaded rows ascending by the first sort column and record_id so they
            // display in forward order. SetPageTopBottom then reads the page's first and last rows
            // from the right ends.
            entitiesInfo.MasterEntity.Sort = orderBy[0] + ", record_id";

            // In the backward direction, the column is also added for the AccessionFieldFiles
            // style.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.DigitalResourceGateway || dataDirectoryInfo.CollectionStyle == ECollectionStyle.AccessionFieldFiles)
                AddArchivalNumberField();
        }
        #endregion


        // Only one repeater is bound per query, chosen by the UseImageBrowse session flag.
        if (BrowseImagesOnly)
        {
            Repeater1.DataSource = entitiesInfo.MasterEntity.DefaultView;
            Repeater1.DataBind();
        }
        else
        {
            Repeater3.DataSource = entitiesInfo.MasterEntity.DefaultView;
            Repeater3.DataBind();
        }

        // On an empty result, the previous page bounds and button visibility are left unchanged.
        if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            SetPageTopBottom();

    }
    // {----------------------------------------------------------------------------}
    private void AddArchivalNumberField()
    {
        // ----------------------------------------------------------
        entitiesInfo.MasterEntity.DefaultView.Table.Columns.Add("ArchivalNumber");
        // Fills the newly added text column row by row in view order. Adding the column a second
        // time to the same table would throw, because the name already exists.
        for (int index = 0; index < entitiesInfo.MasterEntity.DefaultView.Count; index++)
        {
            entitiesInfo.MasterEntity.DefaultView[index]["ArchivalNumber"] = GetArchivalNumber(index);
        }
        
    }
    // {----------------------------------------------------------------------------}
    private string GetArchivalNumber(int indexid)
    {
        // The number's depth follows the table level. GROUP passes only GROUP_NBR, SERIES adds
        // SERIES_NBR, FILEUNIT adds FILEUNIT_NBR, and BIBLIO adds BIBLIO_NBR, with empty strings
        // for the unused parts.
        if (object.Equals(this.mainTable, "GROUP"))
        {
            return ArchiveNumbers.GetFullNumber(entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(),
                        "", "", "");
        }
        if (object.Equals(this.mainTable, "SERIES"))
        {
            return ArchiveNumbers.GetFullNumber(entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(),
                        entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), "", "");
        }
        if (object.Equals(this.mainTable, "FILEUNIT"))
        {
            return ArchiveNumbers.GetFullNumber(entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(),
                      entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(),
                      "");

        }
        if (object.Equals(this.mainTable, "BIBLIO"))
        {
            return ArchiveNumbers.GetFullNumber(entitiesInfo.MasterEntity.DefaultView[indexid]["GROUP_NBR"].ToString(),
                      entitiesInfo.MasterEntity.DefaultView[indexid]["SERIES_NBR"].ToString(), entitiesInfo.MasterEntity.DefaultView[indexid]["FILEUNIT_NBR"].ToString(),
                      entitiesInfo.MasterEntity.DefaultView[indexid]["BIBLIO_NBR"].ToString());

        }
        // LIBRARY rows use their Callnbr directly. Any other table name gives an empty string.
        if (object.Equals(this.mainTable, "LIBRARY"))
        {
            return entitiesInfo.MasterEntity.DefaultView[indexid]["Callnbr"].ToString();
        }

        return "";
    }
    // {----------------------------------------------------------------------------}
    public void SetSpecial()
    {
    }
    // {----------------------------------------------------------------------------}
    private void SetPageTopBottom()
    {
        // The record ids and first-sort-column values of the first and last displayed rows become
        // the anchors. NextPage starts after the bottom, and PreviousPage ends before the top.
        PageTopID.Text = entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
        PageTopText.Text = entitiesInfo.MasterEntity.DefaultView[0][orderBy[0]].ToString();
        PageBottomID.Text = entitiesInfo.MasterEntity.DefaultView[entitiesInfo.MasterEntity.DefaultView.Count - 1]["Record_id"].ToString();
        PageBottomText.Text = entitiesInfo.MasterEntity.DefaultView[entitiesInfo.MasterEntity.DefaultView.Count - 1][orderBy[0]].ToString();


        // If the page's first record_id, trimmed, equals the table's first under this sort, both
        // previous buttons are hidden. The next buttons follow the same rule at the bottom.
        if (object.Equals(this.TableTopID.Text.Trim(), this.PageTopID.Text.Trim()))
        {
            this.PreviousPageButton.Visible = false;
            this.PreviousPageButton1.Visible = false;
        }
        else
        {
            this.PreviousPageButton.Visible = true;
            PreviousPageButton1.Visible = true;
        }

        if (object.Equals(this.TableBottomID.Text.Trim(), this.PageBottomID.Text.Trim()))
        {
            this.NextPageButton.Visible = false;
            NextPageButton1.Visible = false;
        }
        else
        {
            this.NextPageButton.Visible = true;
            NextPageButton1.Visible = true;
        }
    }

    // {----------------------------------------------------------------------------}
    private void FindTopandBottom(string SelectedOrder)
    {
        // -------------------------------------------------------------------------
        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
        entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        // The first of two single-row queries. Ascending order gives the table's first record_id
        // and descending order gives its last, sorted on the orderBy columns only.
        entitiesInfo.MasterEntity.Query.Top = 1;

        foreach (string column in orderBy)
            entitiesInfo.MasterEntity.Query.AddOrderBy(column, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

        // The RFIStatus rule from DoBrowse is applied here too, so the table ends match the rows
        // paging can reach.
        if (this.dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
        {
            Filter filter = new Filter(this.entityTable, this.dataDirectoryInfo);
            WhereClauseInfo wci = new WhereClauseInfo
                (
                "RFIStatus",
                this.entityTable,
                MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.And,
                "Y",
                ""
                );

            filter.AddWhereClause(wci);
            filter.ApplyFilter(entitiesInfo,false, true);
        }

        // Load the data
        entitiesInfo.MasterEntity.Query.Load();
        // Stays "0" when no row matches.
        this.TableTopID.Text = "0";
        if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            this.TableTopID.Text = entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
        // -----------------------------------------------
        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
        entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];
        entitiesInfo.MasterEntity.Query.Top = 1;

        foreach (string column in orderBy)
            entitiesInfo.MasterEntity.Query.AddOrderBy(column, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

        if (this.dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
        {
            Filter filter = new Filter(this.entityTable, this.dataDirectoryInfo);
            WhereClauseInfo wci = new WhereClauseInfo
                (
                "RFIStatus",
                this.entityTable,
                MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.And,
                "Y",
                ""
                );

            filter.AddWhereClause(wci);
            filter.ApplyFilter(entitiesInfo,false, true);
        }

        // Load the data
        entitiesInfo.MasterEntity.Query.Load();
        // This value is kept when the descending query returns no row.
        this.TableBottomID.Text = "999999999";
        if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            this.TableBottomID.Text = entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
        // --------------------------------------------------------------------------
    }
    // {----------------------------------------------------------------------------}
    public string GetLabel(int seq)
    {
        // Passes the field counter by value along with the field table.
        return BrowserFunctions.GetLabel(seq, FieldCounter, browseFields);
             
    }
    // {----------------------------------------------------------------------------}
    public string GetFirstField(int RecordID)
    {
        SessionID = RestartControl.Text;
        // Passes PageTopID and RecordCounter by ref so the helper can number records relative to
        // the current page.
        return BrowserFunctions.GetFirstFieldID(RecordID,
            entitiesInfo,
            browseFields,
            PageTopID.Text,
            ref RecordCounter,
            isSpecialInterest,
            SessionID);

    }
    // {----------------------------------------------------------------------------}
    public string GetGridDisplay(int RecordID)
    {
        // FieldCounter is passed by ref so the helper can advance it. The subject and search flags
        // and artistLink are forwarded along with it.
        return BrowserFunctions.GetGridDisplay(
            RecordID,
            entitiesInfo,
            browseFields,
            ref FieldCounter,
            dataDirectoryInfo,
            mainTable,
            hotSubjects,
            generalSubjects,
            globalSearch,
            artistLink);
    }


    // {----------------------------------------------------------------------------}
    public string GetURLBrowseImages(int recordID)
    {

        SessionID = RestartControl.Text;
        // Hands the helper the loaded page table rather than entitiesInfo, plus the page's top id
        // and the shared record counter.
        return BrowserFunctions.GetURLRecordID(
            recordID,
            entitiesInfo.MasterEntity.DefaultView.Table,
            this.PageTopID.Text,
            ref RecordCounter,
            isSpecialInterest,SessionID);
    }

    // {----------------------------------------------------------------------------}
    public bool IsIconVisible(int seq)
    {
        // Reads the icon flags that getMedia, GetImageView and GetImageIcon set.
        return BrowserFunctions.IsIconVisible(seq,
            images, useIcons, icon1Visible, icon2Visible, icon3Visible, mediaData, imageClick);
    }

    // {----------------------------------------------------------------------------}
    public bool MoreImages(int recordID)
    {
        return BrowserFunctions.MoreImages(recordID, entitiesInfo, images);
    }
    // {----------------------------------------------------------------------------}
    public string GetFieldImagesBrowse(int seq, int recordId)
    {
        // The general-subject flag is reread from the session on each call and defaults to false
        // when absent.
        if (Session["GeneralSubjectSearch"] != null)
            generalSubjects = (bool)Session["GeneralSubjectSearch"];
        else
            generalSubjects = false ;

        // The field text is turned into a link by RFIFunctions.GetLinkField, using the FieldName
        // of browseFields row seq and the tblfile connection string, and is then passed through
        // fixLinkField.
        string data = BrowserFunctions.GetFieldImagesBrowse(seq, recordId, browseFields, entitiesInfo, mainTable, dataDirectoryInfo);
        data = fixLinkField(RFIFunctions.GetLinkField(data, hotSubjects, browseFields.DefaultView[seq]["FieldName"].ToString(),
        dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink));

        return data;


    }
    // {----------------------------------------------------------------------------}
    private string fixLinkField(string linkField)
    {
       SessionID = RestartControl.Text;
        string data = linkField;

        // Only text containing "<a href = " is changed: SessionID is inserted before each
        // quote-plus-Title. For example, ...?id=5" Title= with SessionID "+Session=K1" becomes
        // ...?id=5+Session=K1" Title=.
        if (data.IndexOf("<a href = ") > -1)
            data = data.Replace("\" Title=", SessionID + "\" Title=");

       

        return data;
    }
    // {----------------------------------------------------------------------------}
    public string GetRecordIDImagesBrowse(int record_id)
    {
        // Paired with CheckBox2_CheckedChanged1, which lowercases this text and strips "checkbox"
        // to recover the id: 42 becomes "Checkbox42" and then 42 again.
        return "Checkbox" + record_id.ToString();
    }


    // {----------------------------------------------------------------------------}
    private void BuildFieldsTable()
    {
        // Three columns: display label, field name, and an int SubField in which -1 means no
        // subfield.
        browseFields = new DataTable("browsefields");

        browseFields.Columns.Add("FieldLabel");
        browseFields.Columns.Add("FieldName");
        browseFields.Columns.Add("SubField", typeof(int));


        // Get Icon Flag ------------
        string iconString = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");

        if (iconString == string.Empty)
            useIcons = false;

        // useIcons is true only for "yes" in any letter case. An empty value or anything else
        // gives false.
        if (iconString.ToLower() == "yes")
            useIcons = true;
        else
            useIcons = false;
        // -------------------------------------
        if (Session["SearchTable"] == null && Session["MainTable"] != null)
            Session["SearchTable"] = Session["MainTable"].ToString() ;
   
        // SearchTable is filled from MainTable when missing, because the keys read below are built
        // from it.
        if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.DigitalResourceGateway)
        {

            // Configured lists use the keys <SearchTable>Field1, Field2 and so on, read until the
            // first empty value. If Field1 is empty, the five default rows are used instead.
            if (redInternetFunctions.GetTableParameter("BrowseResults", Session["SearchTable"].ToString().Trim() + "Field1") == string.Empty)
            {
                AddFieldRow("Object Name:", "CAT_NAM");
                AddFieldRow("Catalog Number:", "CAT_NBR");
                AddFieldRow("Artist/Maker:", "ARTIST");
                AddFieldRow("Material:", "MATERIAL");
                AddFieldRow("Manufact. Date", "CATEG_16");
            }
            else
            {
                int fieldIndex = 1;

                while (1 > 0)
                {
                    string fieldString = redInternetFunctions.GetTableParameter("BrowseResults", Session["SearchTable"].ToString().Trim() + "Field" + fieldIndex.ToString());

                    if (fieldString == string.Empty) break;

                    // Each entry is "FieldName:Label". For example, "CAT_NAM:Object Name" adds the
                    // label "Object Name" for CAT_NAM. Entries that do not split into exactly two
                    // parts are skipped, but the index still advances.
                    StringCollection fieldDetails = RedString.SplitToCollection(fieldString, ":");

                    if (fieldDetails.Count == 2)
                        AddFieldRow(fieldDetails[1], fieldDetails[0]);

                    fieldIndex++;
                }
            }

        }
        // Get GROUP Headings ----------------------------------
        if (object.Equals(this.mainTable, "GROUP"))
        {
            if (redInternetFunctions.GetTableParameter("BrowseResults", "GroupField1") == string.Empty)
            {
                AddFieldRow("Title:", "GROUP_NAM");
                AddFieldRow("Collection Number:", "ARCHIVALNUMBER");
                AddFieldRow("Accession Number:", "ACCESS_NBR");
                AddFieldRow("Catalog Number:", "CAT_NBR");
                AddFieldRow("Inclusive Dates/Dates:", "INC_DTE");
                AddFieldRow("Creator:", "AUTHOR");
                AddFieldRow("Assoc Matl:", "MATERIALS");
            }
            else
            {
                int fieldIndex = 1;

                while (1 > 0)
                {
                    string fieldString = redInternetFunctions.GetTableParameter("BrowseResults", "GroupField" + fieldIndex.ToString());

                    if (fieldString == string.Empty) break;

                    StringCollection fieldDetails = RedString.SplitToCollection(fieldString, ":");

                    if (fieldDetails.Count == 2)
                        AddFieldRow(fieldDetails[1], fieldDetails[0]);

                    fieldIndex++;
                }
            }
        }
        // Get Series Headings ----------------------------------
        if (object.Equals(this.mainTable, "SERIES"))
        {
            if (redInternetFunctions.GetTableParameter("BrowseResults", "SeriesField1") == string.Empty)
            {


                AddFieldRow("Title:", "SERIES_NAM");
                AddFieldRow("Series Number:", "ARCHIVALNUMBER");
                AddFieldRow("Accession Number:", "ACCESS_NBR");
                AddFieldRow("Catalog Number:", "CAT_NBR");
                AddFieldRow("Inclusive Dates/Dates:", "INC_DTE");
                AddFieldRow("Assoc Matl:", "REL_SERIES");
            }
            else
            {
                int fieldIndex = 1;

                while (1 > 0)
                {
                    string fieldString = redInternetFunctions.GetTableParameter("BrowseResults", "SeriesField" + fieldIndex.ToString());

                    if (fieldString == string.Empty) break;

                    StringCollection fieldDetails = RedString.SplitToCollection(fieldString, ":");

                    if (fieldDetails.Count == 2)
                        AddFieldRow(fieldDetails[1], fieldDetails[0]);

                    fieldIndex++;
                }
            }
        }

        // Get FILEUNIT Headings ----------------------------------
        if (object.Equals(this.mainTable, "FILEUNIT"))
        {
            if (redInternetFunctions.GetTableParameter("BrowseResults", "FileUnitField1") == string.Empty)
            {

                AddFieldRow("Title:", "TITLE");
                AddFieldRow("File Unit Number:", "ARCHIVALNUMBER");
                AddFieldRow("Accession Number:", "ACCESS_NBR");
                AddFieldRow("Inclusive Dates/Dates:", "ORIGIN");
                AddFieldRow("Creator:", "AUTHOR");
            }
            else
            {
                int fieldIndex = 1;

                while (1 > 0)
                {
                    string fieldString = redInternetFunctions.GetTableParameter("BrowseResults", "FileUnitField" + fieldIndex.ToString());

                    if (fieldString == string.Empty) break;

                    StringCollection fieldDetails = RedString.SplitToCollection(fieldString, ":");

                    if (fieldDetails.Count == 2)
                        AddFieldRow(fieldDetails[1], fieldDetails[0]);

                    fieldIndex++;
                }
            }
        }

        // Get Bibliography Headings ----------------------------------
        if (object.Equals(this.mainTable, "BIBLIO") && dataDirectoryInfo.CollectionStyle == ECollectionStyle.DigitalResourceGateway)
        {

            if (redInternetFunctions.GetTableParameter("BrowseResults", "BiblioField1") == string.Empty)
            {
                AddFieldRow("Title:", "TITLE");
                AddFieldRow("Item Number:", "ARCHIVALNUMBER");
                AddFieldRow("Accession Number:", "ACCESS_NBR");
                AddFieldRow("Inclusive Dates/Dates:", "ORIGIN");
                AddFieldRow("Creator:", "AUTHOR");
            }
            else
            {
                int fieldIndex = 1;

                while (1 > 0)
                {
                    string fieldString = redInternetFunctions.GetTableParameter("BrowseResults", "BiblioField" + fieldIndex.ToString());

                    if (fieldString == string.Empty) break;

                    StringCollection fieldDetails = RedString.SplitToCollection(fieldString, ":");

                    if (fieldDetails.Count == 2)
                        AddFieldRow(fieldDetails[1], fieldDetails[0]);

                    fieldIndex++;
                }
            }
        }

        // Get Library Headings ----------------------------------
        if (object.Equals(this.mainTable, "LIBRARY"))
        {
            // Only the four default headings are added here, and only when LibraryField1 is empty.
            if (redInternetFunctions.GetTableParameter("BrowseResults", "LibraryField1") == string.Empty)
            {


                AddFieldRow("Title:", "Title");
                AddFieldRow("Item Number:", "Callnbr");
                AddFieldRow("Author:", "Author");
                AddFieldRow("Publication Date", "Pub_year");
            }
        }
    }

    // {----------------------------------------------------------------------------}
    private void AddFieldRow(string fieldLabel, string fieldName)
    {
        // Allow subfield tags -----------------------
        DataRow newRow = browseFields.DefaultView.Table.NewRow();
        newRow["FieldLabel"] = fieldLabel;
        newRow["FieldName"] = fieldName;
        newRow["SubField"] = -1;

        // A field name containing " __" carries a subfield. Part 0 from
        // FormattedMemoTools.GetSubFieldValue becomes the field name and part 1 the subfield
        // number. If part 1 is not a number, the row keeps -1.
        if (fieldName.IndexOf(" __") > -1)
        {
            newRow["FieldName"] = FormattedMemoTools.GetSubFieldValue(fieldName, 0);
            try { newRow["SubField"] = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(fieldName, 1)); }
            catch { }
        }

        // End Subfill Tags ----------------------------
        browseFields.DefaultView.Table.Rows.Add(newRow);
    }



    // {----------------------------------------------------------------------------}
    private void NextPage_Click(object sender, EventArgs e)
    {


    }

    // {----------------------------------------------------------------------------}
    public bool CheckSpecialInterestImagesBrowse(int recordID)
    {
        // Public wrapper so record display can ask whether a record is marked.
        return IsIDSpecialInterest(recordID);
    }

    // {----------------------------------------------------------------------------}
    private bool IsIDSpecialInterest(int recordID)
    {
        // A missing table is created empty and reported as not containing the id.
        if (specialInterest == null)
        {
            NewSpecialInterestList();
            return false;

        }

            // Filters the view to the id, checks the count, and clears the filter on both paths so
            // that ShowSpecialInterestButton and RemoveSpecialInterest see every row.
            specialInterest.DefaultView.RowFilter = "Record_ID = " + recordID.ToString();
        if (specialInterest.DefaultView.Count > 0)
        {
            specialInterest.DefaultView.RowFilter = "";
            return true;
        }
        specialInterest.DefaultView.RowFilter = "";
        return false;
    }
    // {----------------------------------------------------------------------------}
    protected void NewSpecialInterestList()
    {
        specialInterest = new DataTable("SpecialInterest");
        specialInterest.DefaultView.Table.Columns.Add("TableName");
        // Record_ID is typed int, so the numeric RowFilter and RemoveSpecialInterest's (int) cast
        // work. AddSpecialInterest's lowercase column names still resolve because DataRow name
        // lookup ignores case here.
        specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
        specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
        specialInterest.DefaultView.Table.Columns.Add("SortField");

    }
    // {----------------------------------------------------------------------------}
    protected void AddSpecialInterest(int recordID, string archivalNumber)
    {
        // A record already in the list is not added twice. The buttons are refreshed either way.
        if (!IsIDSpecialInterest(recordID))
        {
            DataRow newRow = specialInterest.DefaultView.Table.NewRow();
            newRow["Record_ID"] = recordID;
            newRow["tablename"] = mainTable;
            newRow["SortField"] = "";
            newRow["archivalnumber"] = archivalNumber ;
            specialInterest.DefaultView.Table.Rows.Add(newRow);
        }

        ShowSpecialInterestButton();

    }

    // {----------------------------------------------------------------------------}
    protected void RemoveSpecialInterest(int recordID)
    {
        // Deletes the first row whose Record_ID matches and returns at once.
        for (int index = 0; index < specialInterest.DefaultView.Count; index++)
        {
            if (recordID == (int)specialInterest.DefaultView[index]["Record_ID"])
            {
                specialInterest.DefaultView[index].Delete();
                return;
            }
        }

        ShowSpecialInterestButton();

    }

    // {----------------------------------------------------------------------------}
    protected int GetArchivalListIndex(int recordID)
    {
        return -1;
    }



    // {----------------------------------------------------------------------------}
    protected void NextPage()
    {
        // The page bottom becomes the new top. Because the forward filter needs a key above
        // PageTopID for equal sort values, the last row is not repeated. Example: bottom
        // "Vase"/310 gives "Vase" rows above 310, then later values.
        PageTopText.Text = PageBottomText.Text;
        PageTopID.Text = this.PageBottomID.Text;
        StartWith.Text = "";
        DoBrowse("FORWARD");

        // State is saved after the query, so the new anchors reach the session.
        SaveSessionParameters ();

    }
    // {----------------------------------------------------------------------------}
    protected void PreviousPage()
    {
        StartWith.Text = "";
        // Pages backward from the current top anchor, which DoBrowse then replaces with the new
        // page's first row.
        DoBrowse("BACKWARD");

        SaveSessionParameters ();

    }

    // {----------------------------------------------------------------------------}
    protected void NextPageButton_Click(object sender, EventArgs e)
    {
        NextPage();
    }
    // {----------------------------------------------------------------------------}
    protected void PreviousPageButton_Click(object sender, EventArgs e)
    {
        PreviousPage();
    }
    // {----------------------------------------------------------------------------}
    protected void PreviousPageButton1_Click(object sender, EventArgs e)
    {
        PreviousPage();
    }

    // {----------------------------------------------------------------------------}
    protected void NextPageButton1_Click(object sender, EventArgs e)
    {
        NextPage();
    }


    // {----------------------------------------------------------------------------}
    protected void ClearSpecialInterestButton_Click(object sender, EventArgs e)
    {
        // Empties the rows but keeps the table and its columns, then stores it back in the
        // session.
        specialInterest.DefaultView.Table.Rows.Clear();
        Session["SpecialInterest"] = specialInterest;

        ShowSpecialInterestButton();

        this.StartWith.Text = "";

        ClearCheckBoxes();

    }

    // {----------------------------------------------------------------------------}
    protected void ClearCheckBoxes()
    {
        // Only checkboxes that are direct children of a repeater item are reached. Nested controls
        // are not searched.
        if (this.Repeater3.Controls.Count > 0)
        {
            foreach (Control repeaterControl in Repeater3.Controls)
            {
                foreach (Control control in repeaterControl.Controls)
                {
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = false;
                }
            }
        }
        if (this.Repeater1.Controls.Count > 0)
        {
            foreach (Control repeaterControl in this.Repeater1.Controls)
            {
                foreach (Control control in repeaterControl.Controls)
                {
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = false;
                }
            }
        }

    


    }

    // {----------------------------------------------------------------------------}
    protected void ShowSpecialInterest_Click(object sender, EventArgs e)
    {
        // The whole special-interest table is handed to the results page as ArchivalList, with
        // search words built from the title, such as "Maps Items". SessionID is appended to the
        // redirect URL.
        Session["ArchivalList"] = specialInterest;
        Session["RecordOptions"] = "ALL";
        Session["SearchWords"] = SpecialInterestTitle + " Items";

        Session["SelectedType"] = "";
        Response.Redirect("ArchivesAllLevelsResults.aspx?+0" + SessionID);
    }

    /// <summary>
    /// The sort applied most recently in this request, compared against the dropdown in
    /// updateSortOrder.
    /// </summary>
    private string SaveSortOrder = "";
    /// <summary>
    /// Starts true. BuildFieldsTable sets it from the UseIcons setting.
    /// </summary>
    private bool useIcons = true;
    private string Nav1Media = "";
    private string Nav2Media = "";
    private string Nav3Media = "";
    private string TipTool1 = "";
    private string TipTool2 = "";
    private string TipTool3 = "";
    /// <summary>
    /// ImageURL1-3 and Nav1-3Media are set by getMedia and GetImageView through ref and then read
    /// by GetImageIcon and GetLinkURL.
    /// </summary>
    private string ImageURL1 = "";
    private string ImageURL2 = "";
    private string ImageURL3 = "";

    private string artistLink = "";

    // {----------------------------------------------------------------------------}
    private string getImageIconName(string extension)
    {
        // Matching is exact and case-sensitive, so ".JPG" returns the default.
        switch (extension)
        {


            case ".doc":
            case ".rtf":
            case ".xls":
            case ".xml":
            case ".docx":
            case ".xlsx":
            case ".txt":
                return "~/Report-2.bmp";

            case ".pdf":
                return "~/Doc-Acrobat.bmp";

            case ".jpg":
                return "~/Image.bmp";

            default:
                return "blank.jpg";

        }
    }



    // {----------------------------------------------------------------------------}
    public string GetImageIcon(int seq)
    {
        // The helper may advance mediaSeq. An empty URL for seq 0, 1 or 2 clears the matching icon
        // flag, and any other seq leaves the flags unchanged.
        string url = BrowserFunctions.GetImageIcon(seq, useIcons, ImageURL1, ImageURL2, ImageURL3,mediaData,ref mediaSeq );

        switch (seq)
        {
            case 0:
                if (url == string.Empty)
                    this.icon1Visible = false;
                break;
            case 1:
                if (url == string.Empty)
                    this.icon2Visible = false;
                break;
            case 2:
                if (url == string.Empty)
                    this.icon3Visible = false;
                break;
        }


        return url;
    }
    // {----------------------------------------------------------------------------}
    public string GetViewText()
    {

        // The text depends only on the second icon flag.
        if (icon2Visible)
            return "Click to View";
        else
            return "";
    }

    /// <summary>
    /// Starts empty on each request. Page_Load fills it and copies it into RestartControl.
    /// </summary>
    private string SessionID = "";
    // {----------------------------------------------------------------------------}
    public string GetLinkURL(int seq, int RecordID)
    {
       SessionID = RestartControl.Text;
        return BrowserFunctions.GetLinkURL(seq, RecordID,
           useIcons,
           entitiesInfo,
           dataDirectoryInfo,
           Nav1Media,
           Nav2Media,
           Nav3Media,
           mediaData,
           SessionID);
    }

    // {----------------------------------------------------------------------------}
    public bool getMedia(int recordID)
    {
       SessionID = RestartControl.Text;
        // Resetting mediaSeq here starts the GetImageIcon sequence afresh for each record.
        mediaSeq = 0;

        // Gets the loaded page table and its image link column, and sets the icon flags, URLs and
        // navigation media by ref for the icon and link methods.
        return BrowserFunctions.getMedia(mediaData,
            images,
            entitiesInfo.MasterEntity.DefaultView.Table, entitiesInfo.ImageLinkColumn, dataDirectoryInfo, mainTable, recordID,
            ref icon1Visible,
            ref icon2Visible,
            ref icon3Visible,
            ref ImageURL1,
            ref ImageURL2,
            ref ImageURL3,
            ref Nav1Media,
            ref Nav2Media,
            ref Nav3Media,
            SessionID);

    }


    // {----------------------------------------------------------------------------}
    private string getArchivalNumberFromId(int RecordID)
    {
        if (entitiesInfo != null)
        {
            // LoadByPrimaryKey replaces what entitiesInfo holds. After this call it contains only
            // this record, not the displayed page.
            entitiesInfo.LoadByPrimaryKey(RecordID);
            if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
                return GetArchivalNumber(0);
        }
        return "";

    }
    // {----------------------------------------------------------------------------}
    protected void CheckBox2_CheckedChanged1(object sender, EventArgs e)
    {
        bool checkSelected = ((CheckBox)sender).Checked;
        // The checkbox's recordID attribute must hold text in the form GetRecordIDImagesBrowse
        // produces, such as "Checkbox42". Any other leftover text makes Convert.ToInt32 throw.
        string recordIDText = ((CheckBox)sender).Attributes["recordID"];
        recordIDText = recordIDText.ToLower().Replace("checkbox","");
        int recordID = Convert.ToInt32(recordIDText);
        // The archival number is looked up before the list changes, so the added row carries it.
        string archivalNumber = getArchivalNumberFromId(recordID);

        if (checkSelected)
        {
            AddSpecialInterest(recordID, archivalNumber);
        }
        else
        {
            RemoveSpecialInterest(recordID);
        }

    }

    // {----------------------------------------------------------------------------}
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Treats the current PageTopID as a record id and restarts the forward query at that
        // record's first-sort-column value.
        DoBrowse(Convert.ToInt32(PageTopID.Text));
    }
}
