/*
 * Shows a paged, alphabetical list of distinct authority terms from the AUTHORITIES connection.
 * The list can be narrowed to one subject type read from the HotSubjects parameters, or to a term
 * pattern passed in the query string. Page_Load restores the session from a '+Session=' token when
 * needed, then reloads the working fields from session values through RestoreSessionParameters. On
 * the first request it builds the subject list and runs a forward browse. The paging buttons and
 * Button1 call DoBrowse, which applies page size, subject choice and start text before it queries
 * and binds BrowseGrid. The Get* methods read the row currently being bound, and the session is
 * saved through SQLSession at the end of every load.
 */
namespace QuateNor
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Windows.Forms;
    using global::Alvavik.BusinessHybrid;
    using global::Alvavik.BusinessHybrid.Imaging;
    using global::Alvavik.BusinessHybrid.RedInternet;

    /// <summary>
    /// Display the Browse page
    /// </summary>
    public partial class ArchivesBrowseSubjects : System.Web.UI.Page
    {
        /// <summary>
        /// Where the last subject is stored
        /// </summary>
        private string SaveSubjects = "";
        /// <summary>
        ///    Data directory having the name of the directory with the data files (main table, authoritities,...),
        ///    connection reference, and directory location.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// the selected subject table
        /// </summary>
        private string selectedTable;
        /// <summary>
        /// the subject table associated
        /// </summary>
        private string tblfileTable = "";
        /// <summary>
        /// the subject string enterd
        /// </summary>
        private string subject = "";
        /// <summary>
        /// entity name of the authorities table that will be used for the browse function.
        /// </summary>
        private string entityTable;
        /// <summary>
        /// The AuthoritiesData that contains the data.
        /// </summary>
        private AuthoritiesData lookUpData;
        /// <summary>
        /// entity name of the main table that will be used for the lookup function.
        /// </summary>
        private string mainTable;
        /// <summary>
        /// A DataTable that describes Fields to be displayed in Browse.
        /// </summary>
        private DataTable browseFields;
        /// <summary>
        /// imaging data
        /// </summary>
        private ImagingData images;

        /// <summary>
        /// The start of the list to display
        /// </summary>
        private string StartWithString;

        /// <summary>
        /// The number of records per page to display
        /// </summary>
        private string RecordsPerPage;

        /// <summary>
        /// The style of the collections, as a string.
        /// </summary>
        private string CollectionsStyle;

        /// <summary>
        /// A 1 or a 0 to list all records starting with the string or all records containing the string as well
        /// </summary>
        private int startWithQualifier;

        /// <summary>
        /// Functions common to most park pages.
        /// </summary>
        private RedInternetFunctions redInternetFunctions;

        /// <summary>
        /// allow right click image context menu, 'false' means no context menu allowed.
        /// </summary>
        private bool allowImageContextMenu;

        /// <summary>
        /// Stores the session ID passed from the URL
        /// </summary>
        string SessionID = "";

        /// <summary>
        /// Allow the main master page to be determined in a timely manner
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // The token runs from '+Session=' to the end of the raw query string, prefix included,
            // and it is only taken while SessionID is still empty.
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1)
            {
                if (SessionID == string.Empty)
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            // The session is restored from SQLSession when there is no live session, when it holds
            // no entries, or when its ID does not appear in the token; with a null Session the ||
            // stops before Count is read.
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                SQLSession.RestoreSession(ref SessionID, Session);

            // The master page can only be switched during PreInit, so the session's choice is
            // applied here, after the restore that may have supplied it.
            if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
                this.MasterPageFile = Session["MasterPage"].ToString();
        }

        /// <summary>
        /// Create the datatable defining the subjects that can be browsed and
        /// show the first page of subject headings.
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // SessionID is a fresh field on each request, so the first request repeats the token
            // extraction from OnPreInit and stores the result in RestartControl; postbacks read
            // the token back from that control.
            if (!IsPostBack)
            {
                if (Request.QueryString.ToString().IndexOf("+Session=") > -1)
                {
                    if (SessionID == string.Empty)
                        SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }
                if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                    SQLSession.RestoreSession(ref SessionID, Session);
                RestartControl.Text = SessionID;
            }
            else
            {
                SessionID = RestartControl.Text;
            }
            this.Page.MaintainScrollPositionOnPostBack = true;
            if (!IsPostBack)
            {
                // On the first request the remembered page size is copied into the box, and
                // updatePageSize later applies it to the grid.
                if (Session["RecordsPerPage"] != null)
                    PageSizeSelection.Text = Session["RecordsPerPage"].ToString();
                // The query string is decoded by hand: '+', '%20' and '&&' become spaces, '%2c'
                // becomes a comma, and '*' becomes the LIKE wildcard '%'. The text before the
                // first '=' is the subject table and the rest is the subject, so 'PERSON=Smith*'
                // gives selectedTable 'PERSON' and subject 'Smith%'. A non-empty string without
                // '=' makes Substring throw.
                string tmpUrlString = Request.QueryString.ToString().Replace("+", " ");
                tmpUrlString = tmpUrlString.Replace("%20", " ");
                tmpUrlString = tmpUrlString.Replace("&&", " ");
                tmpUrlString = tmpUrlString.Replace("%2c", ",").Trim();
                tmpUrlString = tmpUrlString.Replace("*", "%");
                if (tmpUrlString != string.Empty)
                {
                    selectedTable = tmpUrlString.Substring(0, tmpUrlString.IndexOf("="));
                    subject = tmpUrlString.Substring(tmpUrlString.IndexOf("=") + 1);
                    SubjectType.Text = subject;
                    // Session['Subject'] has to be written before RestoreSessionParameters runs
                    // below, because that method reloads subject from the session and would
                    // otherwise replace the query-string value.
                    Session["Subject"] = subject;
                    OptionsPanel.Visible = false;
                    // A term request shows every match on one page: the options panel and paging
                    // buttons are hidden, and the page size is forced high so that updatePageSize
                    // copies it into BrowseGrid.PageSize.
                    PageSizeSelection.Text = "9999999";
                    PreviousPageButton.Visible = false;
                    PreviousPageButton1.Visible = false;
                    NextPageButton.Visible = false;
                    NextPageButton1.Visible = false;
                }
                Page.Title = "Browse Subjects";
                // The Master getter casts to MasterPage, and under a master of another type the
                // cast throws, so the header is skipped.
                try
                {
                    Master.PageTitleHeader = "Browse Subjects";
                }
                catch
                { }
                // This must run before BuildFieldsTable, which reads HotSubjects through the
                // redInternetFunctions object created here.
                RestoreSessionParameters();
                if (Session["StartWith"] != null)
                    StartWith.Text = Session["StartWith"].ToString();
                // The stored qualifier is shown once through PageTopID and then reset to 0 in both
                // the field and the session, so it only affects this first load.
                if (Session["StartWithQualifier"] != null)
                {
                    startWithQualifier = (int)Session["StartWithQualifier"];
                }
                else
                {
                    startWithQualifier = 0;
                }
                PageTopID.Text = startWithQualifier.ToString();
                startWithQualifier = 0;
                Session["StartWithQualifier"] = 0;

                // The subject table is built once per visit and cached in the session; postbacks
                // get it back through RestoreSessionParameters instead of rebuilding it.
                BuildFieldsTable();
                Session["BrowseSubjects"] = this.browseFields;
                DoBrowse("FORWARD");
            }
            else
            {
                RestoreSessionParameters();
            }
            // This runs on every request so the lexicon flags follow the current dropdown, and the
            // whole session is then persisted under SessionID for RestoreSession on later
            // requests.
            SetWordOptions();
            SaveSessionParameters();
            SQLSession.SaveSession(SessionID, Session);
        }

        /// <summary>
        /// This method has no body; state is kept through the direct Session writes elsewhere and
        /// through SQLSession.SaveSession.
        /// </summary>
        private void SaveSessionParameters()
        {
        }
        /// <summary>
        /// restore the values of display objects from the sesssion
        /// repopulate selected key values and data types
        /// </summary>
        private void RestoreSessionParameters()
        {
            // Session['ParkName'], ['MainTable'] and ['DataDirectoryInfo'] must already be set,
            // because a missing entry makes ToString or the member access below throw
            // NullReferenceException.
            ParkName.Text = this.Session["ParkName"].ToString();
            this.mainTable = this.Session["MainTable"].ToString();
            this.dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

            this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category);

            this.CollectionsStyle = this.dataDirectoryInfo.CollectionStyle.ToString();
            // Every lookup on this page uses the connection string keyed by 'AUTHORITIES'.
            this.entityTable = "AUTHORITIES";
            this.lookUpData = new AuthoritiesData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            // Convert.ToBoolean turns a missing entry into false, so only a value it cannot
            // convert reaches the catch and enables the menu.
            try
            {
                this.allowImageContextMenu = Convert.ToBoolean(this.Session["ContextMenu"]);
            }
            catch
            {
                this.allowImageContextMenu = true;
            }
            // On the first request this can be null or left over from an earlier visit; Page_Load
            // replaces it by calling BuildFieldsTable.
            this.browseFields = (DataTable)this.Session["BrowseSubjects"];

            this.images = new ImagingData();

            global::Alvavik.BusinessHybrid.SystemOptions.Initialize();

            // After this step subject always mirrors Session['Subject'], and it is empty when that
            // entry is absent.
            subject = "";
            if (Session["Subject"] != null)
                subject = Session["Subject"].ToString();
        }

        /// <summary>
        /// The session keeps the text as entered, while the grid gets the parsed value. Non-numeric
        /// text makes Convert.ToInt32 throw, and zero or a negative number becomes 1, so '0' gives
        /// PageSize 1 and the box shows '1'.
        /// </summary>
        private void updatePageSize()
        {
            Session["RecordsPerPage"] = PageSizeSelection.Text;
            String tmpStr = PageSizeSelection.Text.ToString().Trim();
            char padder = '0';
            tmpStr = tmpStr.PadLeft(3, padder);
            if (Convert.ToInt32(PageSizeSelection.Text) > 0)
                this.BrowseGrid.PageSize = Convert.ToInt32(PageSizeSelection.Text);
            else
            {
                this.BrowseGrid.PageSize = 1;
                PageSizeSelection.Text = "1";
            }
        }
        /// <summary>
        /// This turns the SubjectType selection into a TermType pattern in selectedTable and
        /// refreshes the table markers. It only acts when the selection differs from SaveSubjects,
        /// which starts empty on each request, so the first call of a request runs whenever
        /// something is selected.
        /// </summary>
        private void updateSubject()
        {
            if (SaveSubjects != SubjectType.SelectedValue)
            {
                if (browseFields == null || browseFields.DefaultView == null)
                {
                    BuildFieldsTable();
                }
                SaveSubjects = SubjectType.SelectedValue;
                int pos = SubjectType.SelectedIndex;
                SubjectHeading.Text = "Subject Headings: " + SubjectType.SelectedValue;
                // An index past the last table row is the appended 'All Subjects' entry. With
                // three configured subjects that entry has index 3, and 3+1 > 3, so selectedTable
                // becomes '%', which LIKE matches against every TermType.
                if (pos + 1 > browseFields.DefaultView.Count)
                    selectedTable = "%";
                else
                    selectedTable = browseFields.DefaultView[pos]["SubjectTable"].ToString();
                // FindTopandBottom replaces lookUpData, so any caller has to build a new
                // AuthoritiesData after this call.
                FindTopandBottom(selectedTable);
            }
        }
        private void updateStartWith()
        {
            // A StartWith value is used once: it becomes the page-top term, the top ID resets to
            // '0', and the box is cleared so later browses continue from the page markers.
            if (StartWith.Text.Length > 0)
            {
                PageTopText.Text = StartWith.Text;
                PageTopID.Text = "0";
                StartWith.Text = "";
            }
        }

        /// <summary>
        /// Get the string to prevent a context menu from popping up on the image
        /// </summary>
        /// <returns>a string defining what happens when a context menu request is issued</returns>
        public string GetContextMenu()
        {
            if (this.allowImageContextMenu)
                return "return true";
            return "return false";
        }

        /// <summary>
        /// initialize fields starting with the term of the given record
        /// </summary>
        /// <param name="recordID">the id whose row will be displayed on the grid</param>
        private void DoBrowse(int recordID)
        {
            // updateSubject runs first because it replaces lookUpData. The record is then loaded
            // by key and its TermType becomes the start term; if no record is found, PageTopText
            // keeps its previous value.
            updateSubject();
            this.lookUpData = new AuthoritiesData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.lookUpData.Query.Top = this.BrowseGrid.PageSize;
            Filter tmpFilt = new Filter(this.mainTable, this.dataDirectoryInfo);
            this.lookUpData.LoadByPrimaryKey(recordID);
            if (this.lookUpData.DefaultView.Count > 0)
                PageTopText.Text = this.lookUpData.DefaultView[0]["TermType"].ToString();
            PageTopID.Text = "0";
            DoBrowse("FORWARD");
        }

        /// <summary>
        /// initialize fields depending on the direction
        /// </summary>
        /// <param name="Direction">set to "FORWARD" to go to the next page, anything else to go back a page</param>
        private void DoBrowse(String Direction)
        {
            // The order matters: these three calls set BrowseGrid.PageSize, selectedTable and
            // PageTopText, which the query below reads. updateSubject may also replace lookUpData,
            // which is why a new instance is built afterwards.
            updatePageSize();
            updateSubject();
            updateStartWith();
            this.lookUpData = new AuthoritiesData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            // Query.Top limits the result to one page of rows.
            this.lookUpData.Query.Top = this.BrowseGrid.PageSize;

            if (Direction.Equals("FORWARD"))
            {
                String tmpPage = this.PageTopText.Text;
                // An empty start term is replaced by a single space before it is used as the LIKE
                // value.
                if (tmpPage == String.Empty)
                    tmpPage = " ";
                this.lookUpData.Where.WhereClauseReset();
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.Term, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                this.lookUpData.Query.AddResultColumn(AuthoritiesData.ColumnNames.Term);
                this.lookUpData.Query.AddResultColumn(AuthoritiesData.ColumnNames.TermType);
                this.lookUpData.Query.Distinct = true;
                // A subject takes priority over the page marker, and its '%' wildcards make this a
                // pattern search, so 'Smith%' lists every term that begins with Smith. Only Term
                // is filtered in this branch, and selectedTable plays no part in it.
                if (subject != null && subject != string.Empty)
                {
                    this.lookUpData.Where.Term.Value = subject;
                }
                else
                    this.lookUpData.Where.Term.Value = tmpPage;
                this.lookUpData.Where.Term.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
                // A failed load or filter is ignored, and the grid binds whatever the view then
                // holds. The row filter hides rows whose TermType contains '(unused)'.
                try
                {
                    this.lookUpData.Query.Load();
                this.lookUpData.DefaultView.RowFilter = "TermType not like '%(unused)%'";
                }catch { }
            }
            else
            {
                // Backward: this loads terms of the selected type that sort below the current top
                // term, ascending, at most one page of them.
                this.lookUpData.Where.WhereClauseReset();
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.Term, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                this.lookUpData.Query.Distinct = true;
                this.lookUpData.Where.TermType.Value = this.selectedTable;
                this.lookUpData.Where.TermType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
                this.lookUpData.Where.TermType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                this.lookUpData.Where.Term.Value = this.PageTopText.Text;
                this.lookUpData.Where.Term.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
                this.lookUpData.Where.Term.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                this.lookUpData.Query.Load();
                // The subject narrows the loaded rows in memory. Single quotes are doubled for
                // DataView expression syntax, so O'Neil becomes 'O''Neil%'. Unlike the forward
                // branch, a load failure here is not caught.
                if (subject != string.Empty)
                    this.lookUpData.DefaultView.RowFilter = "Term like '" + subject.Replace("'", "''") + "%'";
            }
            this.BrowseGrid.DataSource = this.lookUpData.DefaultView;
            this.BrowseGrid.DataBind();
            if (this.lookUpData.DefaultView.Count > 0)
                SetPageTopBottom();
        }
        /// <summary>
        /// RecordOptions is saved, and unless Session['IsDOI'] is true the lowercased lexicon
        /// choice is mapped to six CheckState flags. 'no' clears all of them, 'minimal' sets
        /// ProperTerms, 'broad' adds NarrowTerms and VariantTerms, 'broader' adds BroaderTerms, and
        /// 'broadest' sets all six. Any other value leaves the flags unchanged, and IsDOI must hold
        /// a bool when present or the cast throws.
        /// </summary>
        private void SetWordOptions()
        {
            Session["RecordOptions"] = RecordOptions.Text;
            if (this.Session["IsDOI"] == null || !(bool)this.Session["IsDOI"])
            {
                switch (DropDownLexicon.SelectedValue.ToLower())
                {
                    case "no lexicon assistance":
                        this.Session["NarrowTerms"] = CheckState.Unchecked;
                        Session["BroaderTerms"] = CheckState.Unchecked;
                        Session["ProperTerms"] = CheckState.Unchecked;
                        Session["RelatedTerms"] = CheckState.Unchecked;
                        Session["AssociatedTerms"] = CheckState.Unchecked;
                        Session["VariantTerms"] = CheckState.Unchecked;
                        break;
                    case "minimal lexicon assistance":
                        this.Session["NarrowTerms"] = CheckState.Unchecked;
                        Session["BroaderTerms"] = CheckState.Unchecked;
                        Session["ProperTerms"] = CheckState.Checked;
                        Session["RelatedTerms"] = CheckState.Unchecked;
                        Session["AssociatedTerms"] = CheckState.Unchecked;
                        Session["VariantTerms"] = CheckState.Unchecked;
                        break;
                    case "broad lexicon assistance":
                        this.Session["NarrowTerms"] = CheckState.Checked;
                        Session["BroaderTerms"] = CheckState.Unchecked;
                        Session["ProperTerms"] = CheckState.Checked;
                        Session["RelatedTerms"] = CheckState.Unchecked;
                        Session["AssociatedTerms"] = CheckState.Unchecked;
                        Session["VariantTerms"] = CheckState.Checked;
                        break;
                    case "broader lexicon assistance":
                        this.Session["NarrowTerms"] = CheckState.Checked;
                        Session["BroaderTerms"] = CheckState.Checked;
                        Session["ProperTerms"] = CheckState.Checked;
                        Session["RelatedTerms"] = CheckState.Unchecked;
                        Session["AssociatedTerms"] = CheckState.Unchecked;
                        Session["VariantTerms"] = CheckState.Checked;
                        break;
                    case "broadest lexicon assistance":
                        this.Session["NarrowTerms"] = CheckState.Checked;
                        Session["BroaderTerms"] = CheckState.Checked;
                        Session["ProperTerms"] = CheckState.Checked;
                        Session["RelatedTerms"] = CheckState.Checked;
                        Session["AssociatedTerms"] = CheckState.Checked;
                        Session["VariantTerms"] = CheckState.Checked;
                        break;
                }
            }
        }

        private void SetPageTopBottom()
        {
        }

        /// <summary>
        /// TableTopID gets the Term of a single-row query that matches TermType with LIKE, or '0'
        /// when there is no row. Rows are ordered by Term for '%' and by TermType otherwise. The
        /// ordering test reads the field selectedTable while the filter uses the parameter;
        /// updateSubject passes the same value to both.
        /// </summary>
        private void FindTopandBottom(string SelectedTable)
        {
            this.lookUpData = new AuthoritiesData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.lookUpData.Query.Top = 1;
            if (selectedTable == "%")
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.Term, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            else
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.TermType, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            this.lookUpData.Where.TermType.Value = SelectedTable;
            this.lookUpData.Where.TermType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            this.lookUpData.Query.Load();
            // With Top = 1 this row filter only sees the one loaded row, so a row that does not
            // match leaves the view empty and the default stays.
            if (subject != string.Empty)
                this.lookUpData.DefaultView.RowFilter = "Term like '" + subject.Replace("'", "''") + "%'";
            TableTopID.Text = "0";
            if (this.lookUpData.DefaultView.Count > 0)
                TableTopID.Text = this.lookUpData.DefaultView[0][AuthoritiesData.ColumnNames.Term].ToString();

            // The same query is built again for TableBottomID, and '999999999' is kept when no row
            // remains.
            this.lookUpData = new AuthoritiesData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];
            this.lookUpData.Query.Top = 1;
            if (selectedTable == "%")
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.Term, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            else
                this.lookUpData.Query.AddOrderBy(AuthoritiesData.ColumnNames.TermType, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            this.lookUpData.Where.TermType.Value = SelectedTable;
            this.lookUpData.Where.TermType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            this.lookUpData.Query.Load();
            if (subject != string.Empty)
                this.lookUpData.DefaultView.RowFilter = "Term like '" + subject.Replace("'", "''") + "%'";
            TableBottomID.Text = "999999999";
            if (this.lookUpData.DefaultView.Count > 0)
                TableBottomID.Text = this.lookUpData.DefaultView[0][AuthoritiesData.ColumnNames.Term].ToString();
        }

        /// <summary>
        /// create the string for a single line defining the fields displayed for each item.
        /// loops the dataview (AuthoritiesData.DefaultView[0]) to get the appropriate fields.
        /// </summary>
        /// <returns>the string for the line</returns>
        public string BuildBrowseLine()
        {
            // During DataBind, BrowseGrid.Rows holds only the rows already created, so its count
            // is the index of the item now being bound in lookUpData.DefaultView. GetURL and
            // GetSubject use the same index, so these methods only make sense while the grid is
            // binding.
            int tmpRowCount = this.BrowseGrid.Rows.Count;
            if (tmpRowCount == -1)
                return "";
            // The method emits one HTML table row per browseFields entry: a label cell, then the
            // value of the named column from the current data row.
            string tmpStr = "<table>";
            for (int i = 0; i < this.browseFields.DefaultView.Count; i++)
            {
                tmpStr = tmpStr + "<tr>";
                tmpStr = tmpStr + "<td>" + this.browseFields.DefaultView[i]["FieldLabel"].ToString() + "</td>";
                tmpStr = tmpStr + "<td>" + this.lookUpData.DefaultView[tmpRowCount][this.browseFields.DefaultView[i]["FieldName"].ToString()].ToString() + "</td>";
                tmpStr = tmpStr + "</tr>";
            }
            tmpStr = tmpStr + "</table>";
            return tmpStr;
        }

        /// <summary>
        /// Get the label for the given sequence, if more labels exist than sequences, return blank
        /// </summary>
        /// <param name="seq">the sequence number</param>
        /// <returns>the label</returns>
        public string GetLabel(int seq)
        {
            // seq is zero-based, so with three entries any seq of 3 or more returns ''.
            if (this.browseFields.DefaultView.Count <= seq)
                return "";
            string retLabel = this.browseFields.DefaultView[seq]["FieldLabel"].ToString();
            return retLabel;
        }
        public string GetURL()
        {
            // SessionID is reread from RestartControl because this runs during binding, and on
            // postbacks that control is where Page_Load keeps the token.
            SessionID = RestartControl.Text;
            int tmpRowCount = this.BrowseGrid.Rows.Count;
            // Spaces in the term become '&&', the same marker this page's Page_Load turns back
            // into spaces, and the token that begins with '+Session=' is appended. For example,
            // 'Fort Smith' with token '+Session=abc' gives
            // 'SearchResults.aspx?Fort&&Smith+Session=abc'. AllLevels collections go to
            // ArchivesAllLevelsResults.aspx instead.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.AllLevels)
                return "ArchivesAllLevelsResults.aspx?" + this.lookUpData.DefaultView[tmpRowCount][AuthoritiesData.ColumnNames.Term].ToString().Replace(" ", "&&") + SessionID;
            else
                return "SearchResults.aspx?" + this.lookUpData.DefaultView[tmpRowCount][AuthoritiesData.ColumnNames.Term].ToString().Replace(" ", "&&") + SessionID;
        }

        /// <summary>
        /// Return the Subject string
        /// </summary>
        /// <returns>the subject string</returns>
        public string GetSubject()
        {
            string returnStr = "";
            int tmpRowCount = this.BrowseGrid.Rows.Count;
            // The Term comes from the row being bound, and an empty term is replaced by a fixed
            // message.
            returnStr = this.lookUpData.DefaultView[tmpRowCount][AuthoritiesData.ColumnNames.Term].ToString();
            if (returnStr == string.Empty)
                returnStr = "No description available";
            return returnStr;
        }

        /// <summary>
        /// Return the Table Description
        /// </summary>
        /// <returns>the Table description</returns>
        public string GetTblDesc()
        {
            return "";
        }
        /// <summary>
        /// Get the master page for the Authorities Browse form
        /// </summary>
        public global::MasterPage Master
        {
            get
            {
                // The cast throws InvalidCastException under a master page of another type, and
                // the title assignment in Page_Load is wrapped in try/catch for that case.
                return (global::MasterPage)base.Master;
            }
        }
        private void BuildFieldsTable()
        {
            // SubjectType and browseFields are rebuilt from the HotSubjects parameters Field1,
            // Field2 and so on, each read as 'table:label'; 'PERSON:People' adds the item People
            // mapped to table PERSON. Reading stops at the first value without a colon, and any
            // exception inside the loop also ends it through the empty catch, keeping the entries
            // added so far.
            SubjectType.Items.Clear();
            this.browseFields = new DataTable("subjects");
            this.browseFields.Columns.Add("SubjectLabel");
            this.browseFields.Columns.Add("SubjectTable");
            int count = 1;
            int selection = -1;
            try
            {
                while (true)
                {
                    string parameter = redInternetFunctions.GetTableParameter("HotSubjects", "Field" + count.ToString());
                    string[] parameter2 = parameter.Split(':');
                    if (parameter2.Length < 2)
                        break;
                    SubjectType.Items.Add(parameter2[1]);
                    AddFieldRow(parameter2[1], parameter2[0]);
                    if (subject != string.Empty)
                    {
                        if (parameter2[0].ToLower() == selectedTable.ToLower())
                        {
                            selection = count;
                            SubjectType.SelectedIndex = count;
                            SubjectType.SelectedValue = parameter2[1];
                        }
                    }
                    count++;
                    continue;
                }
            }
            catch { }
            // When no entry matched, the first entry is selected.
            if (selection == -1)
                SubjectType.SelectedIndex = 0;

            // A '%' table, which comes from a query-string key of '*', appends 'All Subjects',
            // selects it and clears the heading. Setting SaveSubjects to the same value makes the
            // updateSubject call below return without running FindTopandBottom.
            if (selectedTable == "%")
            {
                SubjectType.Items.Add("All Subjects");
                SubjectType.SelectedIndex = SubjectType.Items.Count - 1;
                SubjectType.SelectedValue = "All Subjects";
                SubjectHeading.Text = "";
                SaveSubjects = "All Subjects";
            }
            // browseFields is assigned above, so updateSubject does not take its rebuild branch
            // and call back into this method.
            updateSubject();
        }
        /// <summary>
        /// Add a field row that defines the fields in a location record that will be displayed.
        /// </summary>
        /// <param name="fieldLabel">the label of the field</param>
        /// <param name="fieldName">the name of the field</param>
        private void AddFieldRow(String fieldLabel, String fieldName)
        {
            // DefaultView.Table is browseFields itself, so each row lands in the table that
            // updateSubject indexes by dropdown position.
            DataRow row = this.browseFields.DefaultView.Table.NewRow();
            row["SubjectLabel"] = fieldLabel;
            row["SubjectTable"] = fieldName;
            this.browseFields.DefaultView.Table.Rows.Add(row);
        }
        /// <summary>
        /// Event not handled (it is an onclick event).
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the EventArgs</param>
        private void NextPage_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Show the next page of subject headings
        /// </summary>
        protected void NextPage()
        {
            // The bottom markers become the top markers, which DoBrowse reads as its start term.
            // StartWith is cleared so that updateStartWith cannot override them.
            this.PageTopText.Text = this.PageBottomText.Text;
            this.PageTopID.Text = this.PageBottomID.Text;
            this.StartWith.Text = "";
            DoBrowse("FORWARD");
            SaveSessionParameters();
        }
        /// <summary>
        /// Show the previous page of subject headings
        /// </summary>
        protected void PreviousPage()
        {
            // BACKWARD lists terms below the current PageTopText, which this method leaves
            // unchanged.
            this.StartWith.Text = "";
            DoBrowse("BACKWARD");
            SaveSessionParameters();
        }
        /// <summary>
        /// Both button pairs lead to the same two paging methods.
        /// </summary>
        protected void NextPageButton_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        protected void PreviousPageButton_Click(object sender, EventArgs e)
        {
            PreviousPage();
        }

        protected void PreviousPageButton1_Click(object sender, EventArgs e)
        {
            PreviousPage();
        }

        protected void NextPageButton1_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // This reruns the forward browse so that a new page size, subject or StartWith text
            // takes effect.
            DoBrowse("FORWARD");
        }

        protected void SubjectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ASP.NET raises change events before the click event of the same postback. Clearing
            // subject here, in the field as well as the session, lets a browse in that postback
            // start from the StartWith text without the old subject filter.
            PageTopText.Text = StartWith.Text;
            subject = "";
            Session["Subject"] = "";
        }

        protected void TextRecordsPer_TextChanged(object sender, EventArgs e)
        {
            // These handlers call SetWordOptions again after the call in Page_Load, storing the
            // flags from the changed control once more.
            SetWordOptions();
        }

        protected void RecordOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetWordOptions();
        }

        protected void DropDownLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetWordOptions();
        }
    }
}
