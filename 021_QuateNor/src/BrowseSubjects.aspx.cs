/*
 * Lets a user pick a subject heading and jump to search results for it. On each request the
 * session is restored from SQL storage using the "+Session=" tail of the query string, which is
 * kept in the RestartControl text box across postbacks, and it is saved again at the end of
 * Page_Load. RestoreSessionParameters must run first, because BuildFieldsTable, LoadOrders and
 * DoBrowse use the dataDirectoryInfo and redInternetFunctions it sets. Subject types come from
 * numbered table parameters; DoBrowse loads the chosen authority values or artist names into a
 * drop-down, and LinkButton1 redirects with the selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPanel;
using DevExpress.Web.ASPxCallback;
using DevExpress.Web.ASPxDataView;

using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Web.Hosting;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.RedInternet;
using System.Windows.Forms;
using DevExpress.Web;
using QuateNor;



public partial class BrowseSubjects : System.Web.UI.Page
{
    /// <summary>
    /// Last subject value handled by updateSubject; it starts empty on each request, so the first
    /// updateSubject call of every request recomputes selectedTable.
    /// </summary>
    private string SaveSubjects = "";
    DataDirectoryInfo dataDirectoryInfo;
    string entityTable;
    private global::Alvavik.BusinessHybrid.LookupData lookUpData;
    private global::Alvavik.BusinessHybrid.ArtistData artistData;
    string mainTable;
    DataTable browseFields;
    ImagingData images;
    string StartWithString;
    string RecordsPerPage;
    string CollectionsStyle;
    int startWithQualifier;
    RedInternetFunctions redInternetFunctions;
    /// <summary>
    /// Parallel lists: Sorts[i] is the caption shown in the Sort drop-down and OrderBy[i] holds its
    /// order-by columns.
    /// </summary>
    List<String> Sorts = new List<string>();
    List<StringCollection> OrderBy = new List<StringCollection>();
    bool allowImageContextMenu;
    /// <summary>
    /// Authority key used by DoBrowse; it stays null until updateSubject sets it, and DoBrowse then
    /// falls back to "objects".
    /// </summary>
    string selectedTable = null;
    /// <summary>
    /// Holds the query string text from "+Session=" to its end, marker included, and is appended to
    /// the SearchResults links.
    /// </summary>
    string SessionID = "";   

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // With query text "a=1+Session=xyz", SessionID becomes "+Session=xyz"; it is taken only
        // while still empty.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }


        // Restore when there is no session, the session is empty, or the current session ID does
        // not appear in SessionID; RestoreSession takes SessionID by ref and may change it.
        if ((Session == null) ||
           ((Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1)))
        {
            SQLSession.RestoreSession(ref SessionID, this.Session);
        }

        // MasterPageFile can only be set during PreInit, so the master page chosen in the session
        // is applied here and not in Page_Load.
        if (Session["MasterPage"] != null)
        {
            if (Session["MasterPage"].ToString() != string.Empty)
            {
                this.MasterPageFile = Session["MasterPage"].ToString();
            }
        }
    }
    public MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The first request takes SessionID from the query string and writes it into
        // RestartControl; postbacks read it back from that control.
        if (!IsPostBack)
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }

            if ((Session == null) ||
               ((Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1)))
            {
                SQLSession.RestoreSession(ref SessionID, this.Session);
            }

            RestartControl.Text = SessionID;

        }
        else
        {
            SessionID = RestartControl.Text;
        }

        this.Page.MaintainScrollPositionOnPostBack = true;



        if (!IsPostBack)
        {
            Title = "Browse Subjects";
            // Any exception from the Master cast or its setter is ignored, which leaves only the
            // page title set.
            try { Master.PageTitleHeader = "Browse Subjects"; } catch { }

            RestoreSessionParameters();

            PageTopID.Text = startWithQualifier.ToString();
            startWithQualifier = 0;
            Session["StartWithQualifier"] = 0;

            // Their results are stored in the session so postbacks can use them;
            // RestoreSessionParameters reads BrowseSubjects back on each postback.
            BuildFieldsTable();
            LoadOrders();

            Session["Sorts"] = Sorts;
            Session["Orders"] = OrderBy;
            Session["BrowseSubjects"] = browseFields;
            LabelSubjectType.Text = RadioButtonSubjectTypes.SelectedValue;

            // BuildFieldsTable already ran updateSubject, so the call inside DoBrowse finds the
            // subject unchanged and keeps selectedTable.
            DoBrowse("FORWARD");
        }
        else
        {
            RestoreSessionParameters();

            // Replaces the new LookupData made in RestoreSessionParameters with the object
            // DoBrowse stored last; the LookUpTable marker says which type to cast to.
            if (Session["LookUpTable"] != null)
            {
                if (Session["LookUpTable"].ToString().ToLower() == "tblfile")
                {
                    lookUpData = (LookupData)Session["LookUpData"];
                }
                else
                {
                    artistData = (ArtistData)Session["LookUpData"];
                }
            }

            
        }

        // Persists the session under SessionID so that a later request with a new or empty session
        // can be restored.
        SQLSession.SaveSession(SessionID, this.Session);

    }

    private void SaveSessionParameters()
    {

    }

    /// <summary>
    /// Expects ParkName, MainTable and DataDirectoryInfo in the session; a missing ParkName or
    /// MainTable entry throws on ToString.
    /// </summary>
    private void RestoreSessionParameters()
    {

       
        ParkName.Text = Session["ParkName"].ToString();

        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];

        redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
        
        CollectionsStyle = dataDirectoryInfo.CollectionStyle.ToString();
        entityTable = "TBLFILE";

        LabelSubjectType.Text = RadioButtonSubjectTypes.SelectedValue; 

        SubjectHeading.Text = "Select a Subject Heading";

        lookUpData = new LookupData();
        lookUpData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entityTable];

        try
        {

            // Convert.ToBoolean gives false for a missing entry; only a value it cannot convert,
            // such as "yes", throws and falls back to true.
            allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
        }
        catch
        {
            allowImageContextMenu = true;
        }
        // May be null; updateSubject rebuilds the table when it is.
        browseFields = (DataTable)Session["BrowseSubjects"];
        
        images = new ImagingData();
        SystemOptions.Initialize();

    }

    private void updateSubject()
    {
        // Acts only when the selection differs from SaveSubjects. The radio index is used as a row
        // index into browseFields, which works because BuildFieldsTable adds items and rows in the
        // same order.
        if (SaveSubjects != RadioButtonSubjectTypes.SelectedValue)
        {
            if ((browseFields == null) || (browseFields.DefaultView == null))
            {
                BuildFieldsTable();
            }

            SaveSubjects = RadioButtonSubjectTypes.SelectedValue;
            int selectedIndex = RadioButtonSubjectTypes.SelectedIndex;

            string authorityName = browseFields.DefaultView[selectedIndex]["SubjectTable"].ToString();
            // An "artist" subject, in any case, is used as the table name itself; any other field
            // is mapped through the main table's field data to its authority table key.
            if (authorityName.ToLower() == "artist")
            {
                selectedTable = authorityName;
            }
            else
            {

                selectedTable = dataDirectoryInfo[mainTable].FieldData[authorityName].AuthorityTableKeyToUse;
            }

            
        }
    }

    private void DoBrowse(string Direction)
    {
        updateSubject();

        if (selectedTable == null)
        {
            selectedTable = "objects";
        }

        GridViewDataHyperLinkColumn col;
        string startWith;

        // Non-artist subjects read tblfile rows whose tbl_key equals the selected authority key;
        // artist subjects read author names.
        if (selectedTable.ToLower() != "artist")
        {
            
            startWith = PageTopText.Text;

            Session["LookUpTable"] = "TBLFILE";

            lookUpData = new LookupData();
            lookUpData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];


            lookUpData.Where.WhereClauseReset();
            lookUpData.Query.AddOrderBy("tbl_value", global::MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            lookUpData.Query.AddResultColumn("tbl_value");
            lookUpData.Query.AddResultColumn("tbl_key");

            lookUpData.Where.Tbl_key.Value = selectedTable;
            lookUpData.Where.Tbl_key.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;


            // GreaterThan is strict, so a value equal to the PageTopText start text is left out of
            // the list.
            lookUpData.Where.Tbl_value.Value = startWith;
            lookUpData.Where.Tbl_value.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
            lookUpData.Where.Tbl_value.Conjuction = global::MyGeneration.dOOdads.WhereParameter.Conj.AND;

            try
            {
                // A failed query is ignored and not reported.
                lookUpData.Query.Load();
            }
            catch
            {
            }
            col = new GridViewDataHyperLinkColumn();

            col.FieldName = "tbl_value";
            col.ReadOnly = true;
            // %40 is the URL encoding of @, so each link reads @@value@@ followed by SessionID.
            col.PropertiesHyperLinkEdit.NavigateUrlFormatString = "SearchResults.aspx?" + "%40%40{0}%40%40" + SessionID; 

            
            // Stored so that postbacks reuse this object, with LookUpTable telling Page_Load which
            // type it is.
            Session["LookUpData"] = lookUpData;
            DropDownListSubjects.Items.Clear();
            // The leading blank item keeps any real value from being preselected.
            DropDownListSubjects.Items.Add("");
            foreach (DataRow dr in lookUpData.DefaultView.Table.Rows)
            {                
                DropDownListSubjects.Items.Add(dr["tbl_value"].ToString());
            }
        }
        else
        {
            startWith = PageTopText.Text;

            Session["LookUpTable"] = "ARTIST";

            artistData = new ArtistData();
            artistData.ConnectionString = dataDirectoryInfo.ConnectionStrings["artist"];

            artistData.Where.WhereClauseReset();
            artistData.Query.AddOrderBy("author_nam", global::MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            artistData.Query.AddResultColumn("author_nam");


            // The same strict greater-than test, on author_nam, ordered ascending.
            artistData.Where.Author_nam.Value = startWith;
            artistData.Where.Author_nam.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;

            try
            {
                artistData.Query.Load();
            }
            catch
            {
            }

            Session["LookUpData"] = artistData;
            DropDownListSubjects.Items.Clear();
            DropDownListSubjects.Items.Add("");
            foreach (DataRow dr in artistData.DefaultView.Table.Rows)
            {
                DropDownListSubjects.Items.Add(dr["author_nam"].ToString());
            }
        }
    }

    private void SetWordOptions()
    {
        // The RecordOptions text is stored even for DOI collections; only the lexicon flags are
        // skipped when IsDOI is true.
        Session["RecordOptions"] = RecordOptions.Text;

        bool isDOI = false;

        if (Session["IsDOI"] != null)
        {
            isDOI = (bool)Session["IsDOI"];
        }

        if (isDOI == false)
        {

            // Each level adds terms: minimal checks Proper only, broad adds Narrow and Variant,
            // broader adds Broader, and broadest checks all six; a value that matches no case
            // leaves the previous flags as they were.
            switch (DropDownLexicon.SelectedValue.ToLower())
            {
                case "no lexicon assistance":
                    Session["NarrowTerms"] = CheckState.Unchecked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Unchecked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Unchecked;
                    break;

                case "minimal lexicon assistance":
                    Session["NarrowTerms"] = CheckState.Unchecked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Unchecked;
                    break;

                case "broad lexicon assistance":
                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Checked;
                    break;

                case "broader lexicon assistance":
                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Checked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Checked;
                    break;

                case "broadest lexicon assistance":
                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Checked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Checked;
                    Session["AssociatedTerms"] = CheckState.Checked;
                    Session["VariantTerms"] = CheckState.Checked;
                    break;
            }
        }



    }

    private void BuildFieldsTable()
    {
        RadioButtonSubjectTypes.Items.Clear();

        browseFields = new DataTable("subjects");

        browseFields.Columns.Add("SubjectLabel");
        browseFields.Columns.Add("SubjectTable");

        int counter = 1;

        // Reads Subject1, Subject2 and so on until an entry is empty or does not split into
        // exactly two parts on ':'. The entry "artist:Artists" shows "Artists" and stores "artist"
        // as SubjectTable.
        while (true)
        {
            string subjectsEntry = redInternetFunctions.GetTableParameter("BrowseSubjects", @"Subject" + counter.ToString());
            if (subjectsEntry == string.Empty)
                break;

            string[] parts = subjectsEntry.Split(':');

            if (parts.Length != 2) break;

            RadioButtonSubjectTypes.Items.Add(parts[1]);
            AddFieldRow(parts[1], parts[0]);
            counter++;
        }

        // Selects the first subject and computes selectedTable for it.
        RadioButtonSubjectTypes.SelectedIndex = 0;
        updateSubject();
    }

    private void AddFieldRow(string fieldLabel, string fieldName)
    {
        // DefaultView.Table is browseFields itself, so the row lands in the same table that
        // updateSubject indexes.
        DataRow dr = browseFields.DefaultView.Table.NewRow();

        dr["SubjectLabel"] = fieldLabel;
        dr["SubjectTable"] = fieldName;

        browseFields.DefaultView.Table.Rows.Add(dr);

    }

    private void NextPage_Click(object sender, EventArgs e)
    {
    }

    protected void SubjectType_SelectedIndexChanged(object sender, EventArgs e)
    {
        updateSubject();

        DoBrowse("FORWARD");
    }

    protected void TextRecordsPer_TextChanged(object sender, EventArgs e)
    {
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

    private void LoadOrders()
    {
        Sorts.Clear();
        OrderBy.Clear();
        int SortIndex = 1;
        // Reads SortField1, SortField2 and so on until an entry is empty. "key:caption" uses the
        // caption and a bare "key" gets "By key"; entries with more parts are skipped, but
        // counting goes on.
        while (true)
        {
            string sortParameter = redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + SortIndex.ToString());
            if (sortParameter == string.Empty)
            {
                break;
            }

            StringCollection parts = Alvavik.SystemFramework.RedString.SplitToCollection(sortParameter, ":");
            if (parts.Count == 2)
            {
                SortUpdate2(parts[0], parts[1]);
            }
            else if (parts.Count == 1)
            {
                SortUpdate2(parts[0], "By " + parts[0]);
            }

            SortIndex++;
        }

        // With no usable sort, a single hidden Record ID sort on record_id is used.
        if (Sorts.Count == 0)
        {
            SortUpdate("record_id", "Record ID");
            Sort.SelectedIndex = 0;
            Sort.Visible = false;
        }

        Sort.DataSource = Sorts;
        Sort.DataBind();

    }

    protected void SortUpdate(string sortKey, string caption)
    {

        StringCollection sortPair = new StringCollection();
        // The key is split on '+', so "a+b" orders by a and then b, while "record_id" orders by
        // one column.
        sortPair = Alvavik.SystemFramework.RedString.SplitToCollection(sortKey, "+");
        Sorts.Add(caption);
        OrderBy.Add(sortPair);

    }

    protected void SortUpdate2(string sortKey, string caption)
    {

        // Needs Session["SearchTable"]. A key with no index view in that table is dropped, and the
        // caption and the order are added together so both lists stay aligned.
        if (dataDirectoryInfo[Session["SearchTable"].ToString()].IndexViewData[sortKey] != null)
        {

            StringCollection sortPair = dataDirectoryInfo[Session["SearchTable"].ToString()].IndexViewData[sortKey].OrderBy;
            Sorts.Add(caption);
            OrderBy.Add(sortPair);
        }
    }

    protected void Sort_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["SelectedSortIndex"] = this.Sort.SelectedIndex;
    }


    protected void RadioButtonSubjectTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        LabelSubjectType.Text = RadioButtonSubjectTypes.SelectedValue;
        DoBrowse("FORWARD");
    }



    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Spaces become "&&": choosing "Civil War" gives SearchResults.aspx?%40%40Civil&&War%40%40
        // followed by SessionID.
        Response.Redirect("SearchResults.aspx?" + "%40%40" + DropDownListSubjects.Text.Replace(" ", "&&") + "%40%40" + SessionID);
    }
}
