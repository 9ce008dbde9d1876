/*
 * Lists subject headings for the user to pick and passes the chosen one to a results page.
 * OnPreInit and Page_Load recover a session marker from the query string or, on postback, from the
 * RestartControl text box, restore session state through SQLSession when the live session does not
 * match, and save it again at the end of each load. On first load the page builds the subject-type
 * radio list from "TERM TYPE" lookup rows plus two fixed entries, loads sort options, stores them
 * in session and fills the subject drop-down through DoBrowse. Changing the radio choice refills
 * the drop-down from either the tblfile lookup or the authorities table, and the link button
 * redirects with the chosen subject.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using System;
using System.Web.UI;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Imaging;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using System.Web.UI.WebControls;

namespace QuateNor
{
    public class ArchivesBrowseAuthorities : System.Web.UI.Page
    {
        /// <summary>
        /// Restored from session in RestoreSessionParameters and supplies connection strings and
        /// index view data for every query on this page.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        private string entityTable;
        private LookupData lookUpData;
        private AuthoritiesData authoritiesData;
        private string mainTable;
        private DataTable browseFields;
        private ImagingData images;
        protected Label ParkName;
        protected Label SubjectHeading;
        protected TextBox RestartControl;
        /// <summary>
        /// Radio value for which selectedTable was last resolved. Each request gets a new page
        /// instance, so this starts empty and the first updateSubject call always resolves the
        /// table.
        /// </summary>
        private string SaveSubjects = "";
        protected RadioButtonList RadioButtonSubjectTypes;
        protected Label LabelSubjectType;
        private string StartWithString;

        private string RecordsPerPage;
        private string CollectionsStyle;
        protected DropDownList DropDownListSubjects;
        /// <summary>
        /// Sorts and OrderBy are parallel lists: the caption at index i belongs to the column
        /// collection at index i.
        /// </summary>
        private System.Collections.Generic.List<string> Sorts = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<StringCollection> OrderBy = new System.Collections.Generic.List<StringCollection>();
        /// <summary>
        /// Never changed before it is written to PageTopID, so PageTopID receives 0 on first load.
        /// </summary>
        private int startWithQualifier = 0;
        /// <summary>
        /// Holds the query string from the "+Session=" marker onwards, marker included, not just
        /// the id.
        /// </summary>
        private string SessionID = "";
        protected LinkButton LinkButton1;
        private RedInternetFunctions redInternetFunctions;

        private bool allowImageContextMenu;
        private string selectedTable;
        protected DropDownList RecordOptions;
        protected DropDownList DropDownLexicon;
        protected DropDownList Sort;

        protected TextBox PageTopText;
        protected TextBox PageBottomText;
        protected TextBox PageTopID;
        protected TextBox PageBottomID;
        protected TextBox TableBottomID;
        protected TextBox TableTopID;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Only the first match counts, and a value already set is kept. For a query ending
            // "x+Session=abc", SessionID becomes "+Session=abc".
            if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }

            // Restores when there is no session, the session is empty, or the current session id
            // is not contained in SessionID. It is passed by ref, so RestoreSession can update
            // SessionID.
            if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
            {
                SQLSession.RestoreSession(ref SessionID, Session);
            }

            if ((Session["MasterPage"] != null) && (Session["MasterPage"].ToString() != string.Empty))
            {
                MasterPageFile = Session["MasterPage"].ToString();
            }
        }


        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
                {
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }

                if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
                {
                    SQLSession.RestoreSession(ref SessionID, Session);
                }
                // The hidden text box carries SessionID across postbacks, where the query-string
                // lookup is not repeated.
                this.RestartControl.Text = SessionID;
            }
            else
            {
                this.SessionID = this.RestartControl.Text;
            }

            this.Page.MaintainScrollPositionOnPostBack = true;

            if (!(this.IsPostBack))
            {
                this.Title = "Search by Subjects";
                try
                {
                    this.Master.PageTitleHeader = "Search by Subjects";
                }
                catch
                {
                }

                // Must run before BuildFieldsTable and LoadOrders, which need the lookUpData,
                // dataDirectoryInfo and redInternetFunctions it sets up.
                this.RestoreSessionParameters();

                this.PageTopID.Text = this.startWithQualifier.ToString();

                this.startWithQualifier = 0;
                this.Session["StartWithQualifier"] = startWithQualifier;

                this.BuildFieldsTable();

                this.LoadOrders();

                this.Session["Sorts"] = this.Sorts;
                this.Session["Orders"] = this.OrderBy;
                // Postbacks read these back: BrowseSubjects through RestoreSessionParameters, and
                // the sort lists from session elsewhere.
                this.Session["BrowseSubjects"] = this.browseFields;

                this.LabelSubjectType.Text = this.RadioButtonSubjectTypes.SelectedValue;
                DoBrowse("FORWARD");
            }
            else
            {
                this.RestoreSessionParameters();
                // Replaces the fresh LookupData made in RestoreSessionParameters with the entity
                // that the last load stored. LookUpTable holds "TBLFILE" or "AUTHORITIES", and
                // anything other than tblfile is treated as authorities.
                if (this.Session["LookUpTable"] != null)
                {
                    if (this.Session["LookUpTable"].ToString().ToLower() == "tblfile")
                    {
                        this.lookUpData = (LookupData)this.Session["LookUpData"];
                    }
                    else
                    {
                        this.authoritiesData = (AuthoritiesData)this.Session["LookUpData"];
                    }
                }
            }

            // Runs on every load after all session writes, so the stored session includes this
            // request's changes.
            SQLSession.SaveSession(this.SessionID, this.Session);

        }


        private void SaveSessionParameters()
        {
        }

        /// <summary>
        /// Session must already hold ParkName, MainTable and DataDirectoryInfo; ToString on a
        /// missing ParkName or MainTable throws.
        /// </summary>
        private void RestoreSessionParameters()
        {
            this.ParkName.Text = this.Session["ParkName"].ToString();
            this.mainTable = this.Session["MainTable"].ToString();
            this.dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];
            this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category);

            this.CollectionsStyle = this.dataDirectoryInfo.CollectionStyle.ToString();

            this.entityTable = "TBLFILE";

            // Set the subjects label from the radio button
            this.LabelSubjectType.Text = this.RadioButtonSubjectTypes.SelectedValue;
            this.SubjectHeading.Text = "Select a Subject Heading";

            // Init the lookup data entity
            this.lookUpData = new LookupData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entityTable];

            // Determine if the context menu is to be used
            try
            {
                // A missing value converts to false; only a value that cannot be converted, such
                // as an unrecognised string, falls back to true.
                this.allowImageContextMenu = Convert.ToBoolean(this.Session["ContextMenu"]);
            }
            catch
            {
                this.allowImageContextMenu = true;
            }

            // Load the Browse Subject Table
            this.browseFields = ((DataTable)this.Session["BrowseSubjects"]);

            // Setup the image path data
            this.images = new ImagingData();
            global::Alvavik.BusinessHybrid.SystemOptions.Initialize();

        }

        /// <summary>
        /// Maps the selected radio index to a row of browseFields. This relies on BuildFieldsTable
        /// adding radio items and rows in the same order. With two TERM TYPE rows, index 2 is
        /// "Other Terms" and yields "Tblfile", and index 3 is "All Authorities" and yields
        /// "Authorities".
        /// </summary>
        private void updateSubject()
        {
            if (this.SaveSubjects != this.RadioButtonSubjectTypes.SelectedValue)
            {
                // Load the Browse Subject Table
                if ((this.browseFields == null) || (this.browseFields.DefaultView == null))
                {
                    // BuildFieldsTable resets the selection to index 0 and calls back into this
                    // method, so y below is read after that reset.
                    this.BuildFieldsTable();
                }

                this.SaveSubjects = this.RadioButtonSubjectTypes.SelectedValue;

                int y = this.RadioButtonSubjectTypes.SelectedIndex;
                this.selectedTable = this.browseFields.DefaultView[y]["SubjectTable"].ToString();
            }
        }

        /// <summary>
        /// Fills the subject drop-down for the current radio choice. A null selectedTable defaults
        /// to the authorities table.
        /// </summary>
        private void DoBrowse(string Direction)
        {
            this.updateSubject();

            if (this.selectedTable == null)
            {
                this.selectedTable = "Authorities";
            }

            if (this.selectedTable.ToLower() == "tblfile")
            {
                this.loadTblfile(true);
            }
            else
            {
                if (this.RadioButtonSubjectTypes.SelectedValue == "All Authorities")
                {
                    this.loadAuthorities();
                    // resetItems false keeps the authorities terms, so the list becomes a blank
                    // entry, all terms, then the "Other Terms" values.
                    this.loadTblfile(false);
                }
                else
                {
                    this.loadAuthorities();
                }

           }
        }

        /// <summary>
        /// Queries tblfile rows whose tbl_key equals "Other Terms", sorted by tbl_value ascending,
        /// and appends each tbl_value to the drop-down. The loaded entity and table name go into
        /// session so postbacks in Page_Load can reuse them.
        /// </summary>
        private void loadTblfile(bool resetItems)
        {
            this.Session["LookUpTable"] = "TBLFILE";
            LookupData l = this.lookUpData = new LookupData();
                

            l.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["tblfile"];

            l.Where.WhereClauseReset();

            l.Query.AddOrderBy("tbl_value", WhereParameter.Dir.ASC);
            l.Query.AddResultColumn("tbl_value");
            l.Query.AddResultColumn("tbl_key");

            l.Where.Tbl_key.Value = "Other Terms";
            l.Where.Tbl_key.Operator = WhereParameter.Operand.Equal;
            try
            {
                // Load errors are swallowed; the drop-down is filled from whatever rows the entity
                // then holds.
                l.Query.Load();
            }
            catch { }

            this.Session["LookUpData"] = l;

            if (resetItems)
            {
                this.DropDownListSubjects.Items.Clear();
                this.DropDownListSubjects.Items.Add("");
            }

            foreach (DataRow Row1 in l.DefaultView.Table.Rows)
            {
                this.DropDownListSubjects.Items.Add(Row1["tbl_value"].ToString());
            }
        }

        /// <summary>
        /// Loads Term values in ascending order, filtered to the selected term type unless "All
        /// Authorities" is chosen. It always clears the drop-down and starts it with a blank entry.
        /// </summary>
        private void loadAuthorities()
        {
            this.Session["LookUpTable"] = "AUTHORITIES";
            AuthoritiesData l = this.authoritiesData = new AuthoritiesData();

            l.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["authorities"];

            l.Where.WhereClauseReset();

            l.Query.AddOrderBy("Term", WhereParameter.Dir.ASC);
            l.Query.AddResultColumn("Term");

            if (RadioButtonSubjectTypes.SelectedValue != "All Authorities")
            {
                l.Where.TermType.Value = RadioButtonSubjectTypes.SelectedValue;
                l.Where.TermType.Operator = WhereParameter.Operand.Equal;
            }

            try
            {
                l.Query.Load();
            }
            catch { }

            this.Session["LookUpData"] = l;

            this.DropDownListSubjects.Items.Clear();
            this.DropDownListSubjects.Items.Add("");
            foreach (DataRow Row1 in l.DefaultView.Table.Rows)
            {
                this.DropDownListSubjects.Items.Add(Row1["Term"].ToString());
            }
        }

        /// <summary>
        /// Saves the record option and, unless IsDOI is true, turns the lexicon choice into six
        /// term flags: none clears all; minimal sets Proper; broad sets Narrow, Proper and Variant;
        /// broader adds Broader; broadest sets all six. Any other value leaves the flags as they
        /// were.
        /// </summary>
        private void SetWordOptions()
        {
            this.Session["RecordOptions"] = this.RecordOptions.Text;
            if ((this.Session["IsDOI"] == null) || (((bool)(this.Session["IsDOI"])) == false))
            {
                switch (this.DropDownLexicon.SelectedValue.ToLower())
                {
                    case "no lexicon assistance":
                        this.Session["NarrowTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["ProperTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["VariantTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        break;
                    case "minimal lexicon assistance":
                        this.Session["NarrowTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["VariantTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        break;
                    case "broad lexicon assistance":
                        this.Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                        break;
                    case "broader lexicon assistance":
                        this.Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["BroaderTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                        this.Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                        break;
                    case "broadest lexicon assistance":
                        this.Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["BroaderTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["RelatedTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Checked;
                        this.Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                        break;

                }
            }
        }

        /// <summary>
        /// Needs lookUpData with its connection string, as set in RestoreSessionParameters. Each
        /// TERM TYPE value becomes a radio item and a row mapped to Authorities, followed by the
        /// fixed entries "Other Terms" (Tblfile) and "All Authorities", so radio index i matches
        /// row i.
        /// </summary>
        private void BuildFieldsTable()
        {
            // Build the browse with table
            this.RadioButtonSubjectTypes.Items.Clear();

            this.browseFields = new System.Data.DataTable("subjects");
            this.browseFields.Columns.Add("SubjectLabel", Type.GetType("System.String"));
            this.browseFields.Columns.Add("SubjectTable", Type.GetType("System.String"));

            this.lookUpData.LoadByLookupKey("TERM TYPE");
            foreach (System.Data.DataRow Row1 in this.lookUpData.DefaultView.Table.Rows)
            {
                string fieldLabel = Row1["tbl_value"].ToString();
                this.RadioButtonSubjectTypes.Items.Add(fieldLabel);
                this.AddFieldRow(fieldLabel, "Authorities");
            }


            this.RadioButtonSubjectTypes.Items.Add("Other Terms");
            this.AddFieldRow("Other Terms", "Tblfile");


            this.RadioButtonSubjectTypes.Items.Add("All Authorities");
            this.AddFieldRow("All Authorities", "Authorities");

            this.RadioButtonSubjectTypes.SelectedIndex = 0;
            this.updateSubject();
        }

        private void AddFieldRow(string fieldLabel, string fieldName)
        {
            // DefaultView.Table is browseFields itself, so the row goes straight into that table.
            System.Data.DataRow Row = this.browseFields.DefaultView.Table.NewRow();
            Row["SubjectLabel"] = fieldLabel;
            Row["SubjectTable"] = fieldName;
             this.browseFields.DefaultView.Table.Rows.Add(Row);
        }

        private void NextPage_Click(object sender, System.EventArgs e)
        {
        }

        #region Event Handlers

        protected void SubjectType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.updateSubject();
            this.DoBrowse("FORWARD");
        }

        protected void TextRecordsPer_TextChanged(object sender, System.EventArgs e)
        {
            this.SetWordOptions();
        }

        protected void RecordOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetWordOptions();
        }

        protected void DropDownLexicon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetWordOptions();
        }

        #endregion


        /// <summary>
        /// Reads SortField1, SortField2 and so on from the BrowsePage parameters until one is
        /// empty. "key:caption" uses both parts, and a bare "key" gets the caption "By key", so
        /// "date" becomes "By date". Values with other part counts are skipped, but the counter
        /// still advances.
        /// </summary>
        private void LoadOrders()
        {
            this.Sorts.Clear();
            this.OrderBy.Clear();


            int i = 1;
            while (true)
            {
                string SortField = this.redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + i.ToString());

                if (SortField == string.Empty)
                {
                    break;
                }

                StringCollection fieldParts = RedString.SplitToCollection(SortField, ":");

                if (fieldParts.Count == 2)
                {
                    this.SortUpdate2(fieldParts[0], fieldParts[1]);
                }
                else if (fieldParts.Count == 1)
                {
                    this.SortUpdate2(fieldParts[0], ("By " + fieldParts[0]));
                }

                i++;
            }

            // If no configured sort survives, Record ID becomes the only option and the list is
            // hidden.
            if (this.Sorts.Count == 0)
            {
                this.SortUpdate("record_id", "Record ID");
                this.Sort.SelectedIndex = 0;
                this.Sort.Visible = false;
            }

            this.Sort.DataSource = this.Sorts;
            this.Sort.DataBind();
        }
        /// <summary>
        /// Splits the key on "+" into its column names; "record_id" yields one column.
        /// </summary>
        protected void SortUpdate(string sortKey, string caption)
        {
            // Add type of sort to list
            System.Collections.Specialized.StringCollection SortCollection = new StringCollection();
            SortCollection = RedString.SplitToCollection(sortKey, "+");
            this.Sorts.Add(caption);
            this.OrderBy.Add(SortCollection);
        }
        /// <summary>
        /// Uses the OrderBy of the index view named sortKey in the table given by
        /// Session["SearchTable"]. Keys with no such view add nothing, so Sorts and OrderBy stay
        /// aligned.
        /// </summary>
        protected void SortUpdate2(string sortKey, string caption)
        {
            if (this.dataDirectoryInfo[this.Session["SearchTable"].ToString()].IndexViewData[sortKey] != null)
            {
                // Add type of sort to list
                System.Collections.Specialized.StringCollection SortCollection = this.dataDirectoryInfo[this.Session["SearchTable"].ToString()].IndexViewData[sortKey].OrderBy;
                this.Sorts.Add(caption);
                this.OrderBy.Add(SortCollection);
            }
        }


        protected void Sort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only records the choice in session; nothing on this page is reloaded.
            this.Session["SelectedSortIndex"] = this.Sort.SelectedIndex;
        }

        protected void RadioButtonSubjectTypes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.LabelSubjectType.Text = RadioButtonSubjectTypes.SelectedValue;
            this.DoBrowse("FORWARD");
        }

        protected void LinkButton1_Click(object sender, System.EventArgs e)
        {
            // "%40%40" is the URL-encoded form of "@@", and spaces in the subject become "&&".
            // Subject "Civil War" with SessionID "+Session=abc" gives
            // "ArchivesAllLevelsResults.aspx?%40%40Civil&&War%40%40+Session=abc".
            Response.Redirect("ArchivesAllLevelsResults.aspx?%40%40" + this.DropDownListSubjects.Text.Replace(" ", "&&") + "%40%40" + this.SessionID);
        }

        /// <summary>
        /// Casts the base master to MasterPage so that PageTitleHeader can be set in Page_Load.
        /// </summary>
        public new MasterPage Master
        {
            get
            {
                return ((MasterPage)(base.Master));
            }
        }

    }
}
