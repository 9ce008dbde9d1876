/*
 * Displays one page at a time of records from an entity table, in a user-chosen sort order, on an
 * ASP.NET Web Forms page. It pages by key values rather than row offsets: hidden text boxes hold
 * the sort value and record_id of the first and last rows shown, and each forward or backward
 * query filters for rows strictly after or before that pair. Page state lives in Session. It is
 * restored from and saved to SQLSession under an ID taken from the query string and echoed in
 * RestartControl. Page_Load restores settings and, on first load, builds the field list and shows
 * the first page. Repeater templates call the public helpers once per row, and most of those
 * delegate to BrowserFunctions.
 */
namespace QuateNor
{
    using MyGeneration.dOOdads;
    using global::Alvavik.BusinessHybrid;
    using global::Alvavik.BusinessHybrid.Entities;
    using global::Alvavik.BusinessHybrid.Imaging;
    using global::Alvavik.BusinessHybrid.RedInternet;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Every request gets a new instance, so only the ASP.NET controls, Session and the SQLSession
    /// store carry state from one request to the next. The private fields are rebuilt from those
    /// sources on each request.
    /// </summary>
    public class BrowseResults : Page
    {
        private string artistLink = "";
        private bool useIcons = true;
        protected Label ParkName;
        private EntitiesInfo entitiesInfo;
        protected TextBox TextBox2;
        private string mainTable;
        private DataTable browseFields;
        private DataDirectoryInfo dataDirectoryInfo;
        private string entityTable;
        /// <summary>
        /// Sort columns for the current sort choice, selected from OrderBy by updateSortOrder.
        /// Element 0 is the only column that the paging filters and SetPageTopBottom compare.
        /// </summary>
        private StringCollection orderBy;
        private ImagingData images;
        protected Button ShowSpecialInterest;
        protected Button ClearSpecialInterestButton;
        protected Label SortByHeading;
        private string SortBy;
        private string StartWithString;
        private string RecordsPerPage;
        protected TextBox RestartControl;
        private string CollectionsStyle;
        private DataTable specialInterest;
        protected Repeater Repeater1;
        protected Repeater Repeater3;
        protected Button PreviousPageButton;
        protected Button NextPageButton;
        /// <summary>
        /// One column list per sort choice, read from Session["Orders"]. It is indexed by
        /// SortOrder.SelectedIndex, so it must stay in the same order as Sorts, the list bound to
        /// the drop-down.
        /// </summary>
        private List<StringCollection> OrderBy;
        private List<string> Sorts;
        /// <summary>
        /// On first load this value is copied into PageTopID and then set to zero, both here and in
        /// Session. That way it shapes only the first forward query.
        /// </summary>
        private int startWithQualifier;
        private RedInternetFunctions redInternetFunctions;
        private bool allowImageContextMenu;
        private string SpecialInterestTitle;
        private string hotSubjects;
        private bool globalSearch;
        private bool generalSubjects;
        /// <summary>
        /// Starts empty on every request. The first updateSortOrder call in a request therefore
        /// re-reads orderBy whenever a sort item is selected.
        /// </summary>
        private string SaveSortOrder = "";
        /// <summary>
        /// The three icon flags and the Nav/ImageURL strings below are filled by reference in
        /// getMedia and GetImageView. GetImageIcon, IsIconVisible and GetLinkURL then read them for
        /// the same repeater row.
        /// </summary>
        private bool icon1Visible;
        private bool icon2Visible;
        private bool icon3Visible;
        private string Nav1Media = "";
        private string Nav2Media = "";
        private string Nav3Media = "";
        private string ImageURL1 = "";
        private string ImageURL2 = "";
        private string ImageURL3 = "";
        /// <summary>
        /// When it comes from the query string, this holds everything from the "+Session=" marker
        /// onward, marker included. The URL helpers append it directly after their own query text.
        /// </summary>
        private string SessionID = "";
        private MediaData mediaData;
        /// <summary>
        /// PageTopText/PageTopID hold the sort value and record_id of the first row shown, and
        /// PageBottomText/PageBottomID hold those of the last row. Because they are controls, they
        /// survive postbacks and give the paging queries their starting point.
        /// </summary>
        protected TextBox PageTopText;
        protected TextBox PageBottomText;
        protected TextBox PageTopID;
        protected TextBox PageBottomID;
        /// <summary>
        /// TableTopID and TableBottomID hold the record_ids of the first and last rows of the whole
        /// filtered ordering, as found by FindTopandBottom. SetPageTopBottom compares them with the
        /// page ends to enable or disable the paging buttons.
        /// </summary>
        protected TextBox TableBottomID;
        protected TextBox TableTopID;
        protected Button PreviousPageButton1;
        protected Button NextPageButton1;
        private string imageClick;
        private bool BrowseImagesOnly;
        protected DropDownList SortOrder;
        protected TextBox StartWith;
        protected TextBox PageSizeSelection;
        protected Button Button1;
        /// <summary>
        /// FieldCounter, RecordCounter, ImageCounter and mediaSeq are passed by reference to
        /// BrowserFunctions during data binding, so each repeater row continues from where the
        /// previous call left them.
        /// </summary>
        private int FieldCounter;
        private bool isSpecialInterest;
        private int RecordCounter;
        private int ImageCounter;
        private int mediaSeq;

        /// <summary>
        /// The session has to be restored here, before the Session["MasterPage"] lookup, because
        /// ASP.NET only accepts a MasterPageFile assignment during PreInit.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            // Takes the raw query string from the "+Session=" marker to its end. For example, a
            // query ending "+0+Session=abc" gives "+Session=abc".
            if ((this.Request.QueryString.ToString().IndexOf("+Session=") > -1) && (this.SessionID == string.Empty))
            {
                this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            // Restores from SQLSession when the session is empty or its ID does not appear in
            // SessionID. The call takes SessionID by reference and may change it.
            if ((this.Session == null) || (this.Session.Count < 1) || (this.SessionID.IndexOf(this.Session.SessionID) == -1))
            {
                QuateNor.SQLSession.RestoreSession(ref SessionID, this.Session);
            }

            if ((this.Session["MasterPage"] != null) && (this.Session["MasterPage"].ToString() != String.Empty))
            {
                this.MasterPageFile = this.Session["MasterPage"].ToString();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if ((this.Request.QueryString.ToString().IndexOf("+Session=") > -1) && (this.SessionID == string.Empty))
                {
                    this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }
                if ((this.Session == null) || (this.Session.Count < 1) || (this.SessionID.IndexOf(this.Session.SessionID) == -1))
                {
                    QuateNor.SQLSession.RestoreSession(ref SessionID, this.Session);
                }
                this.RestartControl.Text = this.SessionID;
            }
            else
            {
                this.SessionID = this.RestartControl.Text;
            }

            this.Page.MaintainScrollPositionOnPostBack = true;
            if (this.Session["GlobalSearch"] != null)
            {
                this.globalSearch = (bool)this.Session["GlobalSearch"];
            }
            if (this.Session["GeneralSubjectSearch"] != null)
            {
                this.generalSubjects = (bool)this.Session["GeneralSubjectSearch"];
            }

            this.Title = "Browse Results";
            // Any exception from the master cast or property is swallowed, so the page still
            // renders without the header text.
            try
            {
                this.Master.PageTitleHeader = "Browse Results";
            }
            catch
            {
            }

            // First load: sets the drop-downs, page size and start text from Session, then shows
            // the first forward page. Session must contain SortBy and RecordsPerPage, or ToString
            // throws.
            if (!this.IsPostBack)
            {
                this.RestoreSessionParameters();

                this.SortOrder.Text = this.Session["SortBy"].ToString();

                this.PageSizeSelection.Text = this.Session["RecordsPerPage"].ToString();

                if (this.Session["StartWith"] != null)
                {
                    this.StartWith.Text = this.Session["StartWith"].ToString();
                }
                if (this.Session["StartWithQualifier"] != null)
                {
                    this.startWithQualifier = (int)this.Session["StartWithQualifier"];
                }
                else
                {
                    this.startWithQualifier = 0;
                }
                // This only takes effect when StartWith is empty, because updateStartWith resets
                // PageTopID to "0" whenever start text was given.
                this.PageTopID.Text = this.startWithQualifier.ToString();
                this.startWithQualifier = 0;
                this.Session["StartWithQualifier"] = 0;
                // The field table is built and stored before DoBrowse runs, because
                // GetSisterEntities reads browseFields during the load.
                this.BuildFieldsTable();
                this.Session["BrowseFields"] = this.browseFields;
                this.DoBrowse("FORWARD");
            }
            else
            {
                // On postback, only state is restored here. Paging happens in the button handlers,
                // which run after Page_Load.
                this.RestoreSessionParameters();
            }
            // Saves the page values to Session, then persists Session through SQLSession under
            // SessionID so a later request can restore it.
            this.SaveSessionParameters();
            QuateNor.SQLSession.SaveSession(SessionID, this.Session);
        }

        private void SaveSessionParameters()
        {
            this.Session["SortBy"] = this.SortBy;
            this.Session["StartWith"] = this.StartWithString;
            this.Session["RecordsPerPage"] = this.PageSizeSelection.Text;
            this.Session["MainTable"] = this.mainTable;
            this.Session["DataDirectoryInfo"] = this.dataDirectoryInfo;
            this.Session["CollectionsStyle"] = this.CollectionsStyle;
            this.Session["OrderBy"] = this.orderBy;
            this.Session["BrowseFields"] = this.browseFields;
            this.Session["SpecialInterest"] = this.specialInterest;
        }

        /// <summary>
        /// Requires the Session keys SortBy, ParkName, MainTable, DataDirectoryInfo, SearchTable,
        /// Orders and SpecialInterest, because each is dereferenced without a null check.
        /// BrowseFields may still be null on first load until BuildFieldsTable replaces it.
        /// </summary>
        private void RestoreSessionParameters()
        {
            if (this.Session["UseImageBrowse"] != null)
            {
                this.BrowseImagesOnly = (bool)this.Session["UseImageBrowse"];
            }

            if (this.Session["GlobalSearch"] != null)
            {
                this.globalSearch = (bool)this.Session["GlobalSearch"];
            }
            this.SortBy = this.Session["SortBy"].ToString();
            this.SortByHeading.Text = "Ordered " + this.SortBy;
            this.ParkName.Text = this.Session["ParkName"].ToString();
            this.mainTable = this.Session["MainTable"].ToString();
            this.dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

            // All settings below are looked up through this object, which is keyed by the data
            // directory's name and category.
            this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category);
            this.hotSubjects = this.redInternetFunctions.GetTableSettingType("hotsubjects");
            this.artistLink = this.redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
            this.TextBox2.Text = this.redInternetFunctions.GetTableParameter("BrowsePage", "ResultComments");
            // The UseIcons setting turns icons on only when it equals "yes", ignoring case. "Yes"
            // gives true, while "no" or an empty value gives false.
            string tempString = this.redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
            if (tempString == "")
            {
                this.useIcons = false;
            }
            if (tempString.ToLower() == "yes")
            {
                this.useIcons = true;
            }
            else
            {
                this.useIcons = false;
            }
            this.SpecialInterestTitle = this.redInternetFunctions.GetTableParameter("MainSettings", "SpecialInterestTitle");
            // An empty title falls back to "Special Interest". The title "Don't Use" hides both
            // buttons, but ShowSpecialInterestButton below resets their visibility from the row
            // count.
            if (this.SpecialInterestTitle == "")
            {
                this.SpecialInterestTitle = "Special Interest";
            }
            if (this.SpecialInterestTitle == "Don't Use")
            {
                this.ShowSpecialInterest.Visible = false;
                this.ClearSpecialInterestButton.Visible = false;
            }
            this.ShowSpecialInterest.Text = this.getSpecialInterestItemsText();
            this.ClearSpecialInterestButton.Text = this.getSpecialInterestClearText();
            this.imageClick = this.redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");
            if (this.imageClick == "")
            {
                this.imageClick = "No Action";
            }
            // Kept as the enum's string form. BuildFieldsTable compares it with "naturalhistory",
            // ignoring case.
            this.CollectionsStyle = this.dataDirectoryInfo.CollectionStyle.ToString();
            this.Sorts = (List<string>)this.Session["Sorts"];
            // Rebinding the drop-down resets its selection, so the current value is saved first
            // and reapplied afterwards.
            string text1 = this.SortOrder.Text;
            this.SortOrder.DataSource = this.Sorts;
            this.SortOrder.DataBind();
            this.SortOrder.Text = text1;
            this.entityTable = this.Session["SearchTable"].ToString();
            this.OrderBy = (List<StringCollection>)this.Session["Orders"];
            this.browseFields = (DataTable)this.Session["BrowseFields"];
            this.specialInterest = (DataTable)this.Session["SpecialInterest"];
            this.ShowSpecialInterestButton();
            // Built here so the repeater helpers have an instance even on postbacks that never
            // reach DoBrowse. DoBrowse replaces it with a freshly queried one.
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entityTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            // Convert.ToBoolean(null) returns false, so a missing ContextMenu key disables the
            // menu. A value that cannot be converted throws and falls back to true.
            try
            {
                this.allowImageContextMenu = Convert.ToBoolean(this.Session["ContextMenu"]);
            }
            catch
            {
                this.allowImageContextMenu = true;
            }
            this.images = new ImagingData();
            // Prepares the media query columns, ordered by ascending mediasequence. The query is
            // loaded later, inside BrowserFunctions, for each record.
            SystemOptions.Initialize();
            this.mediaData = new MediaData();
            this.mediaData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.mediaData.Query.AddResultColumn("mediasequence");
            this.mediaData.Query.AddResultColumn("id");
            this.mediaData.Query.AddResultColumn("record_id");
            this.mediaData.Query.AddResultColumn("relatedTable");
            this.mediaData.Query.AddResultColumn("originalPath");
            this.mediaData.Query.AddResultColumn("media");
            this.mediaData.Query.AddOrderBy("mediasequence", WhereParameter.Dir.ASC);
        }

        /// <summary>
        /// Returns false only when the configured title is exactly "Don't Use".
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
        /// Builds the label of the show button from the title. For example, a title of "Gifts"
        /// gives "Show Gifts Items", and "Don't Use" gives an empty label.
        /// </summary>
        public string getSpecialInterestItemsText()
        {
            if (this.SpecialInterestTitle == "")
            {
                return "Show Special Interest Items";
            }
            if (this.SpecialInterestTitle == "Don't Use")
            {
                return "";
            }
            return "Show " + this.SpecialInterestTitle + " Items";
        }

        /// <summary>
        /// Same pattern for the clear, request and name texts. Unlike the items text, these have no
        /// special case for "Don't Use".
        /// </summary>
        public string getSpecialInterestClearText()
        {
            if (this.SpecialInterestTitle == "")
            {
                return "Clear Special Interest Items";
            }
            return "Clear " + this.SpecialInterestTitle + " Items";
        }

        public string getSpecialInterestRequestText()
        {
            if (this.SpecialInterestTitle == "")
            {
                return "Request Special Interest Items";
            }
            return "Request " + this.SpecialInterestTitle + " Items";
        }

        public string getSpecialInterestName()
        {
            if (this.SpecialInterestTitle == "")
            {
                return "Special Interest";
            }
            return this.SpecialInterestTitle;
        }

        /// <summary>
        /// Counts rows through DefaultView, which leaves out rows marked Deleted. Records removed
        /// by RemoveSpecialInterest therefore stop counting toward the buttons' visibility.
        /// </summary>
        private void ShowSpecialInterestButton()
        {
            if (this.specialInterest.DefaultView.Count > 0)
            {
                this.ShowSpecialInterest.Visible = true;
                this.ClearSpecialInterestButton.Visible = true;
            }
            else
            {
                this.ShowSpecialInterest.Visible = false;
                this.ClearSpecialInterestButton.Visible = false;
            }
        }

        /// <summary>
        /// Replaces a zero or negative page size with "1". Convert.ToInt16 throws on text that is
        /// not a number or lies outside the Int16 range, such as "40000".
        /// </summary>
        private void updatePageSize()
        {
            string workValue = this.PageSizeSelection.Text.ToString().Trim();
            char padChar = Convert.ToChar("0");
            workValue = workValue.PadLeft(3, padChar);
            if (Convert.ToInt16(this.PageSizeSelection.Text) <= 0)
            {
                this.PageSizeSelection.Text = "1";
            }
        }

        /// <summary>
        /// When the selection changes, this picks the matching column list by index, stores it in
        /// Session, updates the heading, and recomputes the first and last record_ids of the whole
        /// table for the new order.
        /// </summary>
        private void updateSortOrder()
        {
            if (this.SaveSortOrder != this.SortOrder.SelectedValue)
            {
                this.SaveSortOrder = this.SortOrder.SelectedValue;
                int SortIndex = this.SortOrder.SelectedIndex;
                this.orderBy = this.OrderBy[SortIndex];
                this.Session["OrderBy"] = this.orderBy;
                this.SortBy = this.SortOrder.SelectedValue;
                this.SortByHeading.Text = "Ordered " + this.SortBy;
                this.FindTopandBottom(this.SortOrder.SelectedValue);
            }
        }

        /// <summary>
        /// A typed start value replaces the page top value, and PageTopID becomes "0". The forward
        /// filter then includes rows whose sort value equals the start value. The box is cleared so
        /// later pages don't reuse it.
        /// </summary>
        private void updateStartWith()
        {
            if (this.StartWith.Text.Length > 0)
            {
                this.PageTopText.Text = this.StartWith.Text;
                this.PageTopID.Text = "0";
                this.StartWith.Text = "";
            }
        }

        /// <summary>
        /// Returns handler script text that allows or blocks the browser's context menu on images.
        /// </summary>
        public string GetContextMenu()
        {
            if (this.allowImageContextMenu)
            {
                return "return true";
            }
            return "return false";
        }

        /// <summary>
        /// Falls back to a page size of 1 when the text can't be converted, so Query.Top is never
        /// left unset.
        /// </summary>
        private int getPageSize()
        {
            int pageSize = 1;
            try
            {
                pageSize = Convert.ToInt16(this.PageSizeSelection.Text);
            }
            catch
            {
            }
            return pageSize;
        }

        /// <summary>
        /// Loads the given record only to read its sort value into PageTopText, then browses
        /// forward from PageTopID "0". The page therefore starts at the first row that shares that
        /// value, which may not be the record itself. If the record is not found, PageTopText keeps
        /// its old value.
        /// </summary>
        private void DoBrowse(int recordID)
        {
            // Must run before orderBy[0] is read below, because orderBy is only set by this call.
            this.updateSortOrder();
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entityTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.entitiesInfo.MasterEntity.Query.Top = this.getPageSize();
            Filter filter = new Filter(this.mainTable, this.dataDirectoryInfo);
            this.entitiesInfo.LoadByPrimaryKey(recordID);
            if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.PageTopText.Text = this.entitiesInfo.MasterEntity.DefaultView[0][this.orderBy[0]].ToString();
            }
            this.PageTopID.Text = "0";
            this.DoBrowse("FORWARD");
        }

        private void DoBrowse(string Direction)
        {
            // When the sort name contains "catalog" or "accession" (ignoring case), the start text
            // is passed through the matching RedXmlTool converter before it is used.
            if (this.SortOrder.Text.ToLower().IndexOf("catalog") > -1)
            {
                this.StartWith.Text = RedXmlTool.GetQUABEVIKCatNbr(this.StartWith.Text).Trim();
            }
            if (this.SortOrder.Text.ToLower().IndexOf("accession") > -1)
            {
                this.StartWith.Text = RedXmlTool.GetQUABEVIKAccNbr(this.StartWith.Text).Trim();
            }
            // The order matters here. Sort columns must be current before the filter uses orderBy,
            // and updateStartWith must run after the conversion above so the converted value
            // reaches PageTopText.
            this.updatePageSize();
            this.updateSortOrder();
            this.updateStartWith();
            // A new instance is created for each browse. Query.Top limits the result to one page.
            this.entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entityTable);
            this.entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.entitiesInfo.MasterEntity.Query.Top = this.getPageSize();
            if (this.entitiesInfo.MasterEntity is global::Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)
            {
                ((global::Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)this.entitiesInfo.MasterEntity).ToCalculatedFieldName("RelatedArtistDates");
            }
            Filter filter = new Filter(this.mainTable, this.dataDirectoryInfo);
            // The forward filter is ((key = top AND record_id > topID) OR key > top), ordered by
            // key and then record_id. For example, with a top of "Bowl"/57, rows "Bowl"/58 and
            // "Cup"/3 qualify, but "Bowl"/57 does not.
            if (object.Equals(Direction, "FORWARD"))
            {
                // The master query is ordered by the first sort column and record_id, the same
                // pair the filter compares. The full column list goes only to EntityForLoading.
                this.entitiesInfo.MasterEntity.Query.AddOrderBy(this.orderBy[0], WhereParameter.Dir.ASC);
                
                foreach (string sortValue in this.orderBy)
                {
                    this.entitiesInfo.EntityForLoading.Query.AddOrderBy(sortValue, WhereParameter.Dir.ASC);
                }
                filter.StartParen();
                filter.StartParen();
                this.entitiesInfo.MasterEntity.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
                string WorkID = this.PageTopText.Text;
                // An empty top value is compared as a single space, so the first page includes
                // every row whose key equals or sorts after " ".
                if (WorkID == "")
                {
                    WorkID = " ";
                }
                filter.AddWhereClause(new WhereClauseInfo(this.orderBy[0], this.mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, WorkID, ""));
                filter.AddWhereClause(new WhereClauseInfo(this.entitiesInfo.PrimaryKeyColumn, this.mainTable, WhereParameter.Operand.GreaterThan, WhereParameter.Conj.And, this.PageTopID.Text, ""));
                filter.EndParen();
                filter.AddWhereClause(new WhereClauseInfo(this.orderBy[0], this.mainTable, WhereParameter.Operand.GreaterThan, WhereParameter.Conj.Or, WorkID, ""));
                filter.EndParen();
                // The extra group is opened only when at least one condition applies, which avoids
                // empty parentheses. Those conditions are: RFIStatus = "Y" when the table has that
                // field, and, for image sorts, file_name in the images table of the database named
                // by Session["DBFDatabase"].
                if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || (SortOrder.Text.ToLower().IndexOf("image")>-1))
                {
                    filter.StartParen();
                }
                if (this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null)
                {
                    filter.AddWhereClause(new WhereClauseInfo("RFIStatus", this.mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, "Y", ""));
                }
                if (SortOrder.Text.ToLower().IndexOf("image") > -1)
                {
                    filter.AddWhereClause(new WhereClauseInfo("file_name", this.mainTable, WhereParameter.Operand.In, WhereParameter.Conj.And, "select image_key from " + Session["DBFDatabase"].ToString() + "..images", ""));
                }
                if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || SortOrder.Text.ToLower().IndexOf("image") > -1)
                {
                    filter.EndParen();
                }

                // Load runs first. Then GetSisterEntities adds the spec_ columns to the loaded
                // rows, and only after that are relations set up from the data directory.
                this.entitiesInfo.UseView = false;
                filter.ApplyFilter(this.entitiesInfo, false, true);
                this.entitiesInfo.MasterEntity.Query.Load();
                this.GetSisterEntities();
                this.entitiesInfo.SetUpForRelations(this.dataDirectoryInfo);
            }
            else
            {
                // The backward filter is the mirror image: ((key = top AND record_id < topID) OR
                // key < top), in descending order. With Top = 3 and a top of "Bowl"/57, this
                // returns the three rows just before "Bowl"/57, nearest first. Unlike the forward
                // branch, an empty top value is not replaced by a space here.
                foreach (string sortValue in this.orderBy)
                {
                    this.entitiesInfo.MasterEntity.Query.AddOrderBy(sortValue, WhereParameter.Dir.DESC);
                }
                filter.StartParen();
                filter.StartParen();
                this.entitiesInfo.MasterEntity.Query.AddOrderBy("record_id", WhereParameter.Dir.DESC);
                filter.AddWhereClause(new WhereClauseInfo(this.orderBy[0], this.mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, this.PageTopText.Text, ""));
                filter.AddWhereClause(new WhereClauseInfo(this.entitiesInfo.PrimaryKeyColumn, this.mainTable, WhereParameter.Operand.LessThan, WhereParameter.Conj.And, this.PageTopID.Text, ""));
                filter.EndParen();
                filter.AddWhereClause(new WhereClauseInfo(this.orderBy[0], this.mainTable, WhereParameter.Operand.LessThan, WhereParameter.Conj.Or, this.PageTopText.Text, ""));
                filter.EndParen();
                if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || SortOrder.Text.ToLower().IndexOf("image") > -1)
                {
                    filter.StartParen();
                }
                if (this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null)
                {
                    filter.AddWhereClause(new WhereClauseInfo("RFIStatus", this.mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, "Y", ""));
                }
                if (SortOrder.Text.ToLower().IndexOf("image") > -1)
                {
                    filter.AddWhereClause(new WhereClauseInfo("file_name", this.mainTable, WhereParameter.Operand.In, WhereParameter.Conj.And, "select image_key from " + Session["DBFDatabase"].ToString() + "..images", ""));
                }
                if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || SortOrder.Text.ToLower().IndexOf("image") > -1)
                {
                    filter.EndParen();
                }

                this.entitiesInfo.UseView = false;
                filter.ApplyFilter(this.entitiesInfo, false, true);
                this.entitiesInfo.MasterEntity.Query.Load();
                this.GetSisterEntities();
                this.entitiesInfo.SetUpForRelations(this.dataDirectoryInfo);
                // Re-sorts the view by key and record_id ascending, so the rows fetched in
                // descending order are shown in the same direction as a forward page.
                this.entitiesInfo.MasterEntity.Sort = this.orderBy[0] + ", record_id";
            }
            // DataBind makes the chosen repeater call the public helpers once per row, so the
            // fields used by those helpers must already be set at this point.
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
            // When no rows come back, the page-end boxes and paging buttons keep their previous
            // values.
            if (this.entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.SetPageTopBottom();
            }
        }

        /// <summary>
        /// Browse fields whose names begin with "spec_" are taken from the Special entity rather
        /// than the main table. LIKE in a DataTable expression treats "_" literally, so the match
        /// is on that exact prefix.
        /// </summary>
        private void GetSisterEntities()
        {
            DataRow[] rows = this.browseFields.Select(" FieldName like 'spec_%'");
            if (rows.Length > 0)
            {
                Special specialEntity = new Special();
                specialEntity.ConnectionString = this.entitiesInfo.ConnectionString;
                foreach (DataRow row1 in rows)
                {
                    // Adds one string column per such field. Each master row then runs its own
                    // Special lookup by record_id, which requires a matching Special row and an
                    // int record_id, or the indexing and cast throw.
                    this.entitiesInfo.MasterEntity.DefaultView.Table.Columns.Add(row1["FieldName"].ToString());
                }
                foreach (DataRow row2 in this.entitiesInfo.MasterEntity.DefaultView.Table.Rows)
                {
                    specialEntity.LoadByPrimaryKey((int)row2["record_id"]);
                    foreach (DataRow row3 in rows)
                    {
                        string fieldName = row3["FieldName"].ToString();
                        row2[fieldName] = specialEntity.DefaultView[0][fieldName];
                    }
                }
            }
        }

        /// <summary>
        /// ImageCounter is passed by reference, so each call continues the count from the previous
        /// repeater row.
        /// </summary>
        public string GetRowClose()
        {
           return QuateNor.BrowserFunctions.GetRowClose(ref this.ImageCounter);
        }

        public void SetSpecial()
        {
        }

        /// <summary>
        /// Records the first and last rows of the current view as the new page ends. Previous is
        /// disabled when the page top equals the table top, and Next when the page bottom equals
        /// the table bottom. Both pairs of buttons are updated together.
        /// </summary>
        private void SetPageTopBottom()
        {
            this.PageTopID.Text = this.entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
            this.PageTopText.Text = this.entitiesInfo.MasterEntity.DefaultView[0][this.orderBy[0]].ToString();
            this.PageBottomID.Text = this.entitiesInfo.MasterEntity.DefaultView[this.entitiesInfo.MasterEntity.DefaultView.Count - 1]["Record_id"].ToString();
            this.PageBottomText.Text = this.entitiesInfo.MasterEntity.DefaultView[this.entitiesInfo.MasterEntity.DefaultView.Count - 1][this.orderBy[0]].ToString();
            if (object.Equals(this.TableTopID.Text.Trim(), this.PageTopID.Text.Trim()))
            {
                this.PreviousPageButton.Enabled = false;
                this.PreviousPageButton1.Enabled = false;
            }
            else
            {
                this.PreviousPageButton.Enabled = true;
                this.PreviousPageButton1.Enabled = true;
            }
            if (object.Equals(this.TableBottomID.Text.Trim(), this.PageBottomID.Text.Trim()))
            {
                this.NextPageButton.Enabled = false;
                this.NextPageButton1.Enabled = false;
            }
            else
            {
                this.NextPageButton.Enabled = true;
                this.NextPageButton1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs two single-row queries with the same optional RFIStatus and image filter as
        /// DoBrowse: one ascending to find the table's first record_id and one descending to find
        /// its last. The filter object built once is applied to both queries.
        /// </summary>
        private void FindTopandBottom(string SelectedOrder)
        {
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entityTable);
            entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            entitiesInfo.MasterEntity.Query.Top = 1;
            foreach (string sortValue in this.orderBy)
            {
                entitiesInfo.MasterEntity.Query.AddOrderBy(sortValue, WhereParameter.Dir.ASC);
            }
            entitiesInfo.MasterEntity.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            Filter filter = new Filter(this.mainTable, this.dataDirectoryInfo);
            if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || SortOrder.Text.ToLower().IndexOf("image") > -1)
            {
                filter.StartParen();
            }
            if (this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null)
            {
                filter.AddWhereClause(new WhereClauseInfo("RFIStatus", this.mainTable, WhereParameter.Operand.Equal, WhereParameter.Conj.And, "Y", ""));
            }
            if (SortOrder.Text.ToLower().IndexOf("image") > -1)
            {
                filter.AddWhereClause(new WhereClauseInfo("file_name", this.mainTable, WhereParameter.Operand.In, WhereParameter.Conj.And, "select image_key from " + Session["DBFDatabase"].ToString() + "..images", ""));
            }
            if ((this.dataDirectoryInfo[this.mainTable].FieldData["RFIStatus"] != null) || SortOrder.Text.ToLower().IndexOf("image") > -1)
            {
                filter.EndParen();
            }
            filter.ApplyFilter(entitiesInfo, false, true);
            entitiesInfo.MasterEntity.Query.Load();
            // If no rows match, the defaults "0" and "999999999" remain. These are compared as
            // text with the page ends in SetPageTopBottom.
            this.TableTopID.Text = "0";
            if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.TableTopID.Text = entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
            }
            entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entityTable);
            entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            entitiesInfo.MasterEntity.Query.Top = 1;
            foreach (string sortValue in this.orderBy)
            {
                entitiesInfo.MasterEntity.Query.AddOrderBy(sortValue, WhereParameter.Dir.DESC);
            }
            filter.ApplyFilter(entitiesInfo, false, true);
            entitiesInfo.MasterEntity.Query.Load();
            this.TableBottomID.Text = "999999999";
            if (entitiesInfo.MasterEntity.DefaultView.Count > 0)
            {
                this.TableBottomID.Text = entitiesInfo.MasterEntity.DefaultView[0]["record_id"].ToString();
            }
        }

        public string GetLabel(int seq)
        {
            return QuateNor.BrowserFunctions.GetLabel(seq, this.FieldCounter, browseFields);
        }

        /// <summary>
        /// This helper and the URL helpers below re-read SessionID from RestartControl, so links
        /// built during data binding carry the ID saved on first load.
        /// </summary>
        public string GetURLBrowseImages(int recordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetURLRecordID(recordID, entitiesInfo, this.PageTopID.Text, ref RecordCounter, this.isSpecialInterest, this.SessionID);
        }

        public string GetLinkURL(int seq, int RecordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetLinkURL(seq, RecordID, useIcons, entitiesInfo, dataDirectoryInfo, Nav1Media, Nav2Media, Nav3Media, mediaData, this.SessionID);
        }

        public string GetViewText()
        {
            if (this.icon2Visible)
            {
                return "Click to View";
            }
            return "";
        }

        /// <summary>
        /// seq values 0, 1 and 2 map to icons 1, 2 and 3. An empty URL hides that icon, and any
        /// other seq leaves the flags unchanged.
        /// </summary>
        public string GetImageIcon(int seq)
        {
            string imageUrl = QuateNor.BrowserFunctions.GetImageIcon(seq, this.useIcons, this.ImageURL1, this.ImageURL2, this.ImageURL3, this.mediaData, ref this.mediaSeq);
            switch (seq)
            {
                case 0:
                    if (imageUrl == "")
                    {
                        this.icon1Visible = false;
                    }
                    break;

                case 1:
                    if (imageUrl == "")
                    {
                        this.icon2Visible = false;
                    }
                    break;

                case 2:
                    if (imageUrl == "")
                    {
                        this.icon3Visible = false;
                    }
                    break;
            } //End Case
            return imageUrl;
        }

        /// <summary>
        /// Builds viewer URLs by appending SessionID directly to fixed query text. For example,
        /// "+Session=abc" gives "DocumentItem.aspx?+Session=abc".
        /// </summary>
        public string GetItemViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return ("DocumentItem.aspx?" + this.SessionID);
        }

        public string GetDocumentViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return ("DocumentViewer.aspx?item+objects+1+1" + this.SessionID);
        }

        public string GetImageViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return ("DocumentLink.aspx?item+objects+1+2" + this.SessionID);
        }

        public string GetPDFViewerURL()
        {
            this.SessionID = this.RestartControl.Text;
            return ("DocumentLink.aspx?item+objects+1+0" + this.SessionID);
        }

        /// <summary>
        /// Impersonates with the Domain, Login and PassWord values from Session before building the
        /// image view, so those keys must be present. The call fills the icon flags, image URLs and
        /// navigation targets by reference.
        /// </summary>
        public string GetImageView(int recordKey)
        {
            this.SessionID = this.RestartControl.Text;
            ImpersonationClass impersonationClass = new ImpersonationClass();
            impersonationClass.Impersonate(
               this.Session["Domain"].ToString(),
               this.Session["Login"].ToString(),
               this.Session["PassWord"].ToString());
            return QuateNor.BrowserFunctions.GetImageView(imageClick, useIcons, mediaData, this.dataDirectoryInfo, mainTable, recordKey, ref icon1Visible, ref icon2Visible, ref icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, this.SessionID);
        }

        public string GetImageKeyImagesBrowse(int recordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetImageKeyImagesBrowse(recordID, entitiesInfo, this.SessionID, images, mediaData, this.useIcons);
        }

        public bool ItemIcon()
        {
            return useIcons;
        }

        /// <summary>
        /// Resets mediaSeq to 0 for each record, so the icon calls that follow count media from its
        /// start. The icon flags and URLs are then refilled by reference.
        /// </summary>
        public bool getMedia(int recordID)
        {
            this.SessionID = this.RestartControl.Text;   
            this.mediaSeq = 0;
            return QuateNor.BrowserFunctions.getMedia(mediaData, images, entitiesInfo.MasterEntity.DefaultView.Table, entitiesInfo.ImageLinkColumn, dataDirectoryInfo, mainTable, recordID, ref this.icon1Visible, ref this.icon2Visible, ref this.icon3Visible, ref ImageURL1, ref ImageURL2, ref ImageURL3, ref Nav1Media, ref Nav2Media, ref Nav3Media, this.SessionID); 
        }

        /// <summary>
        /// Matches exact lowercase extensions only. For example, ".JPG" or ".png" gets "blank.jpg".
        /// getTip below uses the same groups and returns an empty tip for other extensions.
        /// </summary>
        private string getImageIconName(string extension)
        {
            if (((((extension == ".doc") || (extension == ".rtf")) || (extension == ".xls")) || (extension == ".docx")) || (extension == ".xlsx") || ( extension == ".txt"))
            {
                return "~/Report-2.bmp";
            }
            if (extension == ".pdf")
            {
                return "~/Doc-Acrobat.bmp";
            }
            if (extension == ".jpg")
            {
                return "~/Image.bmp";
            }
            return "blank.jpg";
        }

        private string getTip(string extension)
        {
            if (((((extension == ".doc") || (extension == ".rtf")) || (extension == ".xls")) || (extension == ".docx")) || (extension == ".xlsx") || (extension == ".txt"))
            {
                return "Attached Document Viewer";
            }
            if (extension == ".pdf")
            {
                return "Attached PDF Document";
            }
            if (extension == ".jpg")
            {
                return "Attached Image";
            }
            return "";
        }

        public bool ShowThumbnail()
        {
            return !this.useIcons;
        }

        public bool IsIconVisible(int seq)
        {
            return QuateNor.BrowserFunctions.IsIconVisible(seq, images, useIcons, icon1Visible, icon2Visible, icon3Visible, mediaData, imageClick);
        }

        public bool MoreImages(int recordID)
        {
            return QuateNor.BrowserFunctions.MoreImages(recordID, entitiesInfo, this.images);
        }

        public string GetFirstField(int RecordID)
        {
            this.SessionID = this.RestartControl.Text;
            return QuateNor.BrowserFunctions.GetFirstFieldID(RecordID, entitiesInfo, browseFields, this.PageTopID.Text, ref RecordCounter, this.isSpecialInterest, this.SessionID);
        }

        public string GetGridDisplay(int RecordID)
        {
            return QuateNor.BrowserFunctions.GetGridDisplay(RecordID, entitiesInfo, this.browseFields, ref this.FieldCounter, dataDirectoryInfo, this.mainTable, hotSubjects, this.generalSubjects, this.globalSearch, this.artistLink);
        }

        /// <summary>
        /// Re-reads the general-subject flag from Session on every call, treating a missing key as
        /// false. seq indexes browseFields.DefaultView to find the field name, and the link is
        /// built with the "tblfile" connection string.
        /// </summary>
        public string GetFieldImagesBrowse(int seq, int recordId)
        {
            if (this.Session["GeneralSubjectSearch"] != null)
            {
                this.generalSubjects = (bool)this.Session["GeneralSubjectSearch"];
            }
            else
            {
                this.generalSubjects = false;
            }

            string fieldValue = QuateNor.BrowserFunctions.GetFieldImagesBrowse(seq, recordId, browseFields, entitiesInfo, mainTable, dataDirectoryInfo); 
            fieldValue = QuateNor.RFIFunctions.GetLinkField(fieldValue, this.hotSubjects, this.browseFields.DefaultView[seq]["FieldName"].ToString(), this.dataDirectoryInfo.ConnectionStrings["tblfile"], this.globalSearch, this.generalSubjects, this.artistLink);
            return fieldValue;

        }

        /// <summary>
        /// Only for the OHA37 collection style: rewrites SearchResults.aspx links to
        /// ArchivesAllLevelsResults.aspx, removes "__" plus the main table name, and sets
        /// Session["RecordOptions"]. For example, with mainTable "items",
        /// "SearchResults.aspx?x__items" becomes "ArchivesAllLevelsResults.aspx?x".
        /// </summary>
        private string fixSearch(string fieldValue)
        {
            if ((fieldValue.IndexOf("SearchResults.aspx") > -1) && (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.OHA37))
            {

                fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
                fieldValue = fieldValue.Replace("__" + this.mainTable, "");
                this.Session["RecordOptions"] = "Select all records All Levels"; 
            }
            return fieldValue;
        }

        /// <summary>
        /// Field1, Field2 and so on are read in turn as "name:label" entries until the first empty
        /// value or the first entry without exactly one colon. For example, "CAT_NBR:Catalog
        /// Number" adds the name CAT_NBR with the label "Catalog Number".
        /// </summary>
        private void BuildFieldsTable()
        {
            string tempString = this.redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
            if (tempString == "")
            {
                this.useIcons = false;
            }
            if (tempString.ToLower() == "yes")
            {
                this.useIcons = true;
            }
            else
            {
                this.useIcons = false;
            }


            if (this.redInternetFunctions.GetTableParameter("BrowseResults", "Field1")!= "")
            {
                this.browseFields = new DataTable("browsefields");
                this.browseFields.Columns.Add("FieldLabel");
                this.browseFields.Columns.Add("FieldName");
                this.browseFields.Columns.Add("SubField", typeof(Int32));

                int counter = 1;
                while (true)
                {
                    string StringValue = this.redInternetFunctions.GetTableParameter("BrowseResults", "Field" + counter.ToString());
                    if (StringValue == "")
                    {
                        break;
                    }
                    string[] terms = StringValue.Split(':');
                    if (terms.Length != 2)
                    {
                        break;
                    };

                    this.AddFieldRow(terms[1], terms[0]);
                    counter++;


                }
                return;
            }


            // Without a Field1 setting, one of two built-in field lists is used. The second is
            // chosen when CollectionsStyle equals "naturalhistory", ignoring case.
            if (this.CollectionsStyle.ToLower() != "naturalhistory")
            {
                this.browseFields = new DataTable("browsefields");
                this.browseFields.Columns.Add("FieldLabel");
                this.browseFields.Columns.Add("FieldName");
                this.AddFieldRow("Object Name", "CAT_NAM");
                this.AddFieldRow("Catalog Number", "CAT_NBR");
                this.AddFieldRow("Artist/Maker", "ARTIST");
                this.AddFieldRow("Material", "MATERIAL");
                this.AddFieldRow("Manufact. Date", "CATEG_16");
            }
            else
            {
                this.browseFields = new DataTable("browsefields");
                this.browseFields.Columns.Add("FieldLabel");
                this.browseFields.Columns.Add("FieldName");
                this.AddFieldRow("Scientific Name", "CAT_NAM");
                this.AddFieldRow("Common Name", "FORM");
                this.AddFieldRow("Catalog Number", "CAT_NBR");
                this.AddFieldRow("Collector", "CATEG_11");
                this.AddFieldRow("Collection Date", "CATEG_16");
            }
        }

        /// <summary>
        /// A SubField of -1 means the field has no subfield. A name containing " __" is split by
        /// FormattedMemoTools into the field name (part 0) and a numeric subfield (part 1). If part
        /// 1 is not numeric, the value stays -1.
        /// </summary>
        private void AddFieldRow(string fieldLabel, string fieldName)
        {
            DataRow dr = this.browseFields.DefaultView.Table.NewRow();
            dr["FieldLabel"] = fieldLabel;
            dr["FieldName"] = fieldName;
            dr["SubField"] = -1;
            if (fieldName.IndexOf(" __") > -1)
            {
                dr["FieldName"] = FormattedMemoTools.GetSubFieldValue(fieldName, 0);
                try
                {
                    dr["SubField"] = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(fieldName, 1));
                }
                catch
                {
                }
            }
            this.browseFields.DefaultView.Table.Rows.Add(dr);
        }

        private void NextPage_Click(object sender, EventArgs e)
        {
        }

        public bool CheckSpecialInterestImagesBrowse(int recordID)
        {
            return this.IsIDSpecialInterest(recordID);
        }

        /// <summary>
        /// A linear scan over the view, so rows marked Deleted are not matched. The cast requires
        /// record_ID to hold an int.
        /// </summary>
        private bool IsIDSpecialInterest(int recordID)
        {
            for (int counter = 0; counter < this.specialInterest.DefaultView.Count; counter++)
            {
                if (recordID == (int)this.specialInterest.DefaultView[counter]["record_ID"])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds the record only if it is not already present, with an empty SortField, then updates
        /// the buttons' visibility.
        /// </summary>
        protected void AddSpecialInterest(int recordID)
        {
            if (!this.IsIDSpecialInterest(recordID))
            {
                DataRow dr = this.specialInterest.DefaultView.Table.NewRow();
                dr["Record_ID"] = recordID;
                dr["SortField"] = "";
                this.specialInterest.DefaultView.Table.Rows.Add(dr);
            }
            this.ShowSpecialInterestButton();
        }

        /// <summary>
        /// Marks only the first matching row as Deleted, which removes it from DefaultView. The
        /// buttons' visibility is not recomputed here.
        /// </summary>
        protected void RemoveSpecialInterest(int recordID)
        {
            foreach (DataRow dr in this.specialInterest.DefaultView.Table.Rows)
            {
                if ((int)dr["Record_ID"] == recordID)
                {
                    dr.Delete();
                    return;
                }
            }
        }

        /// <summary>
        /// The last row shown becomes the new top. Because the forward filter is strictly after
        /// that key and record_id pair, the next page begins with the following row. For example, a
        /// bottom of "Cup"/88 continues with "Cup"/89 or higher, or with keys after "Cup".
        /// </summary>
        protected void NextPage()
        {
            this.PageTopText.Text = this.PageBottomText.Text;
            this.PageTopID.Text = this.PageBottomID.Text;
            this.StartWith.Text = "";
            this.DoBrowse("FORWARD");
            this.SaveSessionParameters();
        }

        /// <summary>
        /// Keeps the current page top, so the backward query fetches the page-sized run of rows
        /// just before it.
        /// </summary>
        protected void PreviousPage()
        {
            this.StartWith.Text = "";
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
        /// Replaces the list with an empty table that has the same two columns, clears the search
        /// words, and unchecks the row check boxes shown.
        /// </summary>
        protected void ClearSpecialInterestButton_Click(object sender, EventArgs e)
        {
            this.specialInterest = new DataTable();
            this.specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(Int32));
            this.specialInterest.DefaultView.Table.Columns.Add("SortField");
            this.ShowSpecialInterestButton();
            this.StartWith.Text = "";
            this.Session["SearchWords"] = "";
            this.ClearCheckBoxes();
        }

        /// <summary>
        /// Looks only at the direct child controls of each repeater item, so check boxes nested
        /// deeper are not cleared.
        /// </summary>
        protected void ClearCheckBoxes()
        {
            if (this.Repeater3.Controls.Count > 0)
            {
                foreach (Control repeaterItem in this.Repeater3.Controls)
                {
                    foreach (Control item in repeaterItem.Controls)
                    {
                        if (item is CheckBox)
                        {
                            ((CheckBox)item).Checked = false;
                        }
                    }
                }
            }
            if (this.Repeater1.Controls.Count > 0)
            {
                foreach (Control repeaterItem in this.Repeater1.Controls)
                {
                    foreach (Control item in repeaterItem.Controls)
                    {
                        if (item is CheckBox)
                        {
                            ((CheckBox)item).Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The session is saved before the redirect, because Response.Redirect ends the request and
        /// no code after it runs. The redirect passes SessionID so the target page can restore this
        /// state.
        /// </summary>
        protected void ShowSpecialInterest_Click(object sender, EventArgs e)
        {
            this.specialInterest.DefaultView.Sort = "SortField";
            this.Session["RecordList"] = this.specialInterest;
            this.Session["SearchWords"] = this.SpecialInterestTitle + " Items";
            QuateNor.SQLSession.SaveSession(this.SessionID, this.Session);
            Response.Redirect("SearchResults.aspx?+0" + this.SessionID);
        }

        /// <summary>
        /// Builds a check box identifier from the record id. For example, 42 gives "Checkbox42".
        /// </summary>
        public string GetRecordIDImagesBrowse(int record_id)
        {
            return "Checkbox" + record_id.ToString();
        }

        /// <summary>
        /// The record id is read from the check box's ToolTip. Convert.ToInt32 throws if that text
        /// is not a number.
        /// </summary>
        protected void CheckBox1_CheckedChanged1(object sender, EventArgs e)
        {
            bool checkState = ((CheckBox)sender).Checked;
            string record_id = ((CheckBox)sender).ToolTip;
            int record = Convert.ToInt32(record_id);
            if (checkState)
            {
                this.AddSpecialInterest(record);
            }
            else
            {
                this.RemoveSpecialInterest(record);
            }
        }

        protected void CheckBox2_CheckedChanged1(object sender, EventArgs e)
        {
            QuateNor.BrowserFunctions.CheckBox2_CheckedChanged1(sender, e, specialInterest, ref ShowSpecialInterest, ref ClearSpecialInterestButton);
        }

        /// <summary>
        /// Redisplays from the record in PageTopID. Because DoBrowse(int) resets PageTopID to "0",
        /// the page starts at the first row that shares that record's sort value.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            this.DoBrowse(Convert.ToInt32(this.PageTopID.Text));
        }
        /// <summary>
        /// Hides Page.Master with a typed property, so code can reach MasterPage members such as
        /// PageTitleHeader. The cast throws if the actual master is of another type.
        /// </summary>
        public new global::MasterPage Master {
            get {
                return ((global::MasterPage)(base.Master)); }
         }
    }
}
