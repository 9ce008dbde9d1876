/*
 * Builds the advanced search page: up to eight search fields, each with a title, sample text,
 * field type and an optional lookup list, all configured through RedInternetFunctions table
 * parameters for the current data directory. Page_Load restores the SQL-backed session, sets up
 * the fields and the sort list, and saves the session again on every request. Lookup values are
 * picked either from per-field drop-downs or from a two-grid picker panel that writes quoted,
 * "or"-joined values back into a field's text box. SearchButton_Click combines the non-empty
 * fields with AND into one query string, stores it with paging, sort and lexicon options in
 * Session, and redirects to SearchResults.aspx.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using QuateNor;
using System.Collections.Specialized;
using System.Windows.Forms;
using Alvavik.WinUIHybrid;
using Alvavik.SystemFramework;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

public partial class AdvancedSearchCR : System.Web.UI.Page
{
    /// <summary>
    /// The combined query that SearchButton_Click builds with buildQuery and stores in
    /// Session["SearchWords"].
    /// </summary>
    protected string fullSearchField;
    /// <summary>
    /// Configuration for the active data directory; Page_Load takes Session["CRDataDirectoryInfo"]
    /// first and falls back to Session["DataDirectoryInfo"].
    /// </summary>
    protected DataDirectoryInfo dataDirectoryInfo;
    /// <summary>
    /// Lookup key for the field being picked, cut to at most 10 characters before it is passed to
    /// LookupData.
    /// </summary>
    private string SubjectName;
    private LookupData lookUpData;
    /// <summary>
    /// Lookup values still available in the picker's left grid; it excludes every value already in
    /// selectedArray.
    /// </summary>
    private DataTable tableValues;
    /// <summary>
    /// Current text of the field whose picker is being opened; SetUpSubScreen reads the
    /// double-quoted values out of it.
    /// </summary>
    private string selectedStringValues;
    /// <summary>
    /// Values already chosen in the picker's right grid, held in a single column named TableValue
    /// and sorted by that column.
    /// </summary>
    private DataTable selectedArray;
    private string SearchField;
    private string mainTable;
    /// <summary>
    /// Eight lookup keys from the AdvancedSearch parameters FieldLookup1 to FieldLookup8; index 0
    /// belongs to field 1, and an empty entry means that field has no lookup.
    /// </summary>
    private ArrayList LookUpOptionsTable;
    private RedInternetFunctions redInternetFunctions;
    /// <summary>
    /// False when MainSettings/AdvancedSelectOption is "use pull down control", so lookups are
    /// shown as drop-downs rather than through the picker panel.
    /// </summary>
    private bool SelectViaScreen = true;
   
    /// <summary>
    /// Sort captions bound to the Sort drop-down. OrderBy holds the matching order-by columns at
    /// the same index, so the two lists must always be added to together.
    /// </summary>
    private List<string> Sorts = new List<string>();
    private List<StringCollection> OrderBy = new List<StringCollection>();
    /// <summary>
    /// Holds the "+Session=" tail of the query string. It is appended to every link and redirect so
    /// that the next page can restore the session.
    /// </summary>
    private string SessionID = "";

    /// <summary>
    /// Runs before the master page is chosen, so the session is restored here first, and
    /// Session["MasterPage"] can then select the master page file.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // Keeps everything from the marker to the end of the query string, including the marker
        // itself. For example, "x=1+Session=abc" gives "+Session=abc".
        if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }


        // Restores the session from SQL storage when it is empty or when the ID carried in the URL
        // does not contain the current ASP.NET session ID.
        if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }

        if (Session["MasterPage"] != null)
            this.MasterPageFile = Session["MasterPage"].ToString();

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first request the session marker comes from the URL and is kept in the
        // RestartControl text box. Postbacks read it back from there, because a postback URL may
        // not carry it.
        if (!IsPostBack)
        {
            if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }


            if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
            {
                SQLSession.RestoreSession(ref SessionID, Session);
            }


            RestartControl.Text = SessionID;

        }
        else 
        {
            SessionID = RestartControl.Text;
        }
     
        SearchLink1.NavigateUrl = "WordSearch.aspx?" + SessionID;
        SearchLink2.NavigateUrl = "WordSearch.aspx?" + SessionID;

        // DOI sessions never show the lexicon choice, and SearchButton_Click also skips the
        // lexicon flags for them.
        if (Session["IsDOI"] != null)
        {
            if ((bool)Session["IsDOI"])
            {
                DropDownLexicon.Visible = false;

            }
        }
        this.Page.MaintainScrollPositionOnPostBack = true;

        try { Master.PageTitleHeader = "Advanced Search"; }
        catch { }

        // One of the two session entries must be set, because dataDirectoryInfo is used without a
        // null check on the next lines.
        dataDirectoryInfo = (DataDirectoryInfo)Session["CRDataDirectoryInfo"];

        if (dataDirectoryInfo == null)
            dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];

        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

        // The field labels, types and samples are loaded only when FieldTitle1 is configured. A
        // field's text box is shown only when its title is not empty, and empty titles and samples
        // are hidden.
        if (redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1") != string.Empty)
        {
            Title1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1");

            Title2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle2");

            Title3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle3");

            Title4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle4");

            Title5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle5");

            Title6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle6");

            Title7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle7");

            Title8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle8");

            WordType1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType1");

            WordType2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType2");

            WordType3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType3");

            WordType4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType4");

            WordType5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType5");

            WordType6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType6");

            WordType7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType7");

            WordType8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType8");

            Sample1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample1");

            Sample2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample2");

            Sample3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample3");

            Sample4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample4");

            Sample5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample5");

            Sample6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample6");

            Sample7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample7");

            Sample8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample8");

            SearchWords1.Visible = (Title1.Text != string.Empty);
            SearchWords2.Visible = (Title2.Text != string.Empty);
            SearchWords3.Visible = (Title3.Text != string.Empty);
            SearchWords4.Visible = (Title4.Text != string.Empty);
            SearchWords5.Visible = (Title5.Text != string.Empty);
            SearchWords6.Visible = (Title6.Text != string.Empty);
            SearchWords7.Visible = (Title7.Text != string.Empty);
            SearchWords8.Visible = (Title8.Text != string.Empty);
            if (Sample1.Text == string.Empty)
                Sample1.Visible = false;
            if (Title1.Text == string.Empty)
                Title1.Visible = false;
            if (Sample2.Text == string.Empty)
                Sample2.Visible = false;
            if (Title2.Text == string.Empty)
                Title2.Visible = false;
            if (Sample3.Text == string.Empty)
                Sample3.Visible = false;
            if (Title3.Text == string.Empty)
                Title3.Visible = false;
            if (Sample4.Text == string.Empty)
                Sample4.Visible = false;
            if (Title4.Text == string.Empty)
                Title4.Visible = false;
            if (Sample5.Text == string.Empty)
                Sample5.Visible = false;
            if (Title5.Text == string.Empty)
                Title5.Visible = false;
            if (Sample6.Text == string.Empty)
                Sample6.Visible = false;
            if (Title6.Text == string.Empty)
                Title6.Visible = false;
            if (Sample7.Text == string.Empty)
                Sample7.Visible = false;
            if (Title7.Text == string.Empty)
                Title7.Visible = false;
            if (Sample8.Text == string.Empty)
                Sample8.Visible = false;
            if (Title8.Text == string.Empty)
                Title8.Visible = false;

        }
        // Session["CRParkName"] must be set, since ToString is called on it directly.
        ParkName.Text = Session["CRParkName"].ToString();
        this.Title = "Advanced Search";

        if (Session["MainTitle"] != null)
            ScreenSubHeading.Text = "Word Search";

        // On postback the picker grids are rebound from the DataTables stored in Session, so the
        // picker keeps its state between clicks.
        if (IsPostBack)
        {
            LookUpOptionsTable = (ArrayList)Session["LookUpOptionsTable"];

            restoreSubScreen();
        }
        else if (!IsPostBack)
        {


            redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

            // The MainSettings switches are read only on the first load, and the controls keep the
            // resulting visibility through view state. ShowImageSelect and ShowLexiconOptions must
            // be "yes" to show their controls, while the other two are hidden only by an explicit
            // "no".
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect").ToLower() != "yes")
                RecordOptions.Visible = false;

            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions").ToLower() != "yes")
                DropDownLexicon.Visible = false;

            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowBrowseByImage").ToLower() == "no")
                CheckImageBrowse.Visible = false;

            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize").ToLower() == "no")
            {
                PageSizePrompt.Visible = false;
                PageSizeSelection.Visible = false;
            }
            // Overrides come as "Key=Value" pairs separated by ';', for example
            // "HeadingPrompt=Find;SearchTips=a<eq>b". In this example the tips become "a=b",
            // because '=' cannot appear inside a value. Keys that are not listed in the switch are
            // ignored.
            if (Session["AdvancedWordSearchOverrides"] != null)
            {

                string[] OverrideItems;
                string[] splitItems;
                OverrideItems = Session["AdvancedWordSearchOverrides"].ToString().Split(';');

                foreach (string OverrideItem in OverrideItems)
                {
                    splitItems = OverrideItem.Split('=');

                    switch (splitItems[0])
                    {
                        case "HeadingPrompt":
                            ScreenSubHeading.Text = splitItems[1];
                            break;

                        case "SearchLink2":
                            SearchLink2.Text = splitItems[1];
                            break;

                        case "SearchTips":
                            SearchTips.Text = splitItems[1].Replace("<eq>", "=");
                            break;
                        case "PageSizePrompt":
                            PageSizePrompt.Text = splitItems[1];
                            break;

                    }
                }

            }
        }


        // The lookup keys are read again from configuration on every request and saved to Session,
        // so later clicks on the field buttons index the same list.
        LookUpOptionsTable = new ArrayList();
        for (int kc = 1; kc <= 8; kc++)
        {
            LookUpOptionsTable.Add(redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup" + (kc).ToString()));
        }

        // The match is case-insensitive, so "Use Pull Down Control" also switches to drop-downs.
        string A = redInternetFunctions.GetTableParameter("MainSettings", "AdvancedSelectOption");
        if (A.ToLower() == "use pull down control")
            SelectViaScreen = false;
        else
            SelectViaScreen = true;

        Session["LookUpOptionsTable"] = LookUpOptionsTable;


        // For each field, a missing lookup key hides its picker button. If a key is set and
        // drop-downs are configured, SetPullDown fills the drop-down instead.
        if (LookUpOptionsTable[0].ToString() == string.Empty)
        {
            ASPxButton1.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(1);
        }
        if (LookUpOptionsTable[1].ToString() == string.Empty)
        {
            ASPxButton2.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(2);
        }
        if (LookUpOptionsTable[2].ToString() == string.Empty)
        {
            ASPxButton3.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(3);
        }
        if (LookUpOptionsTable[3].ToString() == string.Empty)
        {
            ASPxButton4.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(4);
        }
        if (LookUpOptionsTable[4].ToString() == string.Empty)
        {
            ASPxButton5.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(5);
        }
        if (LookUpOptionsTable[5].ToString() == string.Empty)
        {
            ASPxButton6.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(6);
        }
        if (LookUpOptionsTable[6].ToString() == string.Empty)
        {
            ASPxButton7.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(7);
        }
        if (LookUpOptionsTable[7].ToString() == string.Empty)
        {
            ASPxButton8.Visible = false;

        }
        else if (!SelectViaScreen)
        {
            SetPullDown(8);
        }
        // First load only: the picker panel is hidden, and the sort list is rebuilt. ResetFields
        // must run before LoadOrders, because SortUpdate2 looks up index views under mainTable.
        if (!IsPostBack)
        {
            Panel1.Visible = false;
            // Session["MainTable"] must exist here, even though ResetFields immediately replaces
            // mainTable with Session["SearchTable"].
            mainTable = Session["MainTable"].ToString();

            if (Session["Sorts"] != null)
                Sorts = (List<string>)Session["Sorts"];
           
            ResetFields();
            LoadOrders();
            Session["Sorts"] = Sorts;
            Session["Orders"] = OrderBy;

        }
        else
        {
            // On postback the sort captions and order-by lists come from Session, so Sorts and
            // OrderBy stay at the same indexes as the Sort drop-down.
            Sorts = (List<string>)Session["Sorts"];
            OrderBy = (List<StringCollection>)Session["Orders"];
        }


        // Writes the session back to SQL storage at the end of every load.
        SQLSession.SaveSession(SessionID, Session);

    }

    /// <summary>
    /// Turns field controlNumber (1 to 8) into a drop-down. Its text box and picker button are
    /// hidden, and each lookup value is added in double quotes, so "Oak" becomes "\"Oak\"". This is
    /// the same quoted form that the picker writes.
    /// </summary>
    private void SetPullDown(int controlNumber)
    {
        SubjectName = LookUpOptionsTable[controlNumber - 1].ToString();
        if (SubjectName == string.Empty)
            return;
        DropDownList1.Items.Add(" ");
        DropDownList2.Items.Add(" ");
        DropDownList3.Items.Add(" ");
        DropDownList4.Items.Add(" ");
        DropDownList5.Items.Add(" ");
        DropDownList6.Items.Add(" ");
        DropDownList7.Items.Add(" ");
        DropDownList8.Items.Add(" ");
        ASPxButton8.Visible = false;

        DropDownList1.Items.Add(" ");
        DropDownList2.Items.Add(" ");
        DropDownList3.Items.Add(" ");
        DropDownList4.Items.Add(" ");
        DropDownList5.Items.Add(" ");
        DropDownList6.Items.Add(" ");
        DropDownList7.Items.Add(" ");
        DropDownList8.Items.Add(" ");

        string item;
        switch (controlNumber)
        {
            case 1:
                SearchWords1.Visible = false;
                DropDownList1.Visible = true;
                ASPxButton1.Visible = false;
                break;

            case 2:
                SearchWords2.Visible = false;
                DropDownList2.Visible = true;
                ASPxButton2.Visible = false;
                break;

            case 3:
                SearchWords3.Visible = false;
                DropDownList3.Visible = true;
                ASPxButton3.Visible = false;
                break;

            case 4:
                SearchWords4.Visible = false;
                DropDownList4.Visible = true;
                ASPxButton4.Visible = false; 
                break;

            case 5:
                SearchWords5.Visible = false;
                DropDownList5.Visible = true;
                ASPxButton5.Visible = false;
                break;

            case 6:
                SearchWords6.Visible = false;
                DropDownList6.Visible = true;
                ASPxButton6.Visible = false;
                break;

            case 7:
                SearchWords7.Visible = false;
                DropDownList7.Visible = true;
                ASPxButton7.Visible = false;
                break;

            case 8:
                SearchWords8.Visible = false;
                DropDownList8.Visible = true;
                ASPxButton8.Visible = false;
                break;
        }
        // Lookup keys longer than 10 characters are cut, so "Photographs" becomes "Photograph".
        // The picker buttons apply the same rule.
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        lookUpData = new LookupData();
        lookUpData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];

        lookUpData.LoadByLookupKey(SubjectName);
        
        // The rows are added in the order LoadByLookupKey returns them; nothing here sorts them.
        foreach (DataRow dr in lookUpData.DefaultView.Table.Rows)
        {
            item = "\"" + dr["tbl_value"].ToString() + "\"";

            switch (controlNumber)
            {
                case 1:
                    DropDownList1.Items.Add(item);

                    break;

                case 2:
                    DropDownList2.Items.Add(item);

                    break;

                case 3:
                    DropDownList3.Items.Add(item);

                    break;

                case 4:
                    DropDownList4.Items.Add(item);

                    break;

                case 5:
                    DropDownList5.Items.Add(item);

                    break;

                case 6:
                    DropDownList6.Items.Add(item);

                    break;

                case 7:
                    DropDownList7.Items.Add(item);

                    break;

                case 8:
                    DropDownList8.Items.Add(item);

                    break;
            }
        }
    }


    /// <summary>
    /// The query and page options are stored in Session, and the session is saved before the
    /// redirect, so that SearchResults.aspx can restore it from the same "+Session=" marker.
    /// </summary>
    protected void SearchButton_Click(object sender, EventArgs e)
    {


        fullSearchField = buildQuery();

        Session["SearchWords"] = fullSearchField;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        Session["RecordOptions"] = RecordOptions.Text;

        // The lexicon flags are set only for sessions that are not DOI. The levels widen step by
        // step: minimal turns on proper terms, broad adds narrow and variant terms, broader adds
        // broader terms, and broadest turns on all six. Any other value leaves the flags as they
        // were.
        if ((Session["IsDOI"] == null) || !(bool)Session["IsDOI"])
        {
            switch (DropDownLexicon.SelectedValue.ToLower())
            {
                case "no lexicon assistance":

                    Session["NarrowTerms"] = CheckState.Unchecked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Unchecked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Unchecked; break;

                case "minimal lexicon assistance":

                    Session["NarrowTerms"] = CheckState.Unchecked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Unchecked; break;

                case "broad lexicon assistance":

                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Unchecked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Checked; break;


                case "broader lexicon assistance":

                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Checked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Unchecked;
                    Session["AssociatedTerms"] = CheckState.Unchecked;
                    Session["VariantTerms"] = CheckState.Checked; break;

                case "broadest lexicon assistance":

                    Session["NarrowTerms"] = CheckState.Checked;
                    Session["BroaderTerms"] = CheckState.Checked;
                    Session["ProperTerms"] = CheckState.Checked;
                    Session["RelatedTerms"] = CheckState.Checked;
                    Session["AssociatedTerms"] = CheckState.Checked;
                    Session["VariantTerms"] = CheckState.Checked; break;
            }
        }

        Session["Sorts"] = Sorts;
        Session["Orders"] = OrderBy;
        // The index stored here selects both the caption in Sorts and the column list in OrderBy.
        Session["SelectedSortIndex"] = Sort.SelectedIndex;
        Session["UseImageBrowse"] = CheckImageBrowse.Checked;

        SQLSession.SaveSession(SessionID, Session);
        Response.Redirect("SearchResults.aspx?" + SessionID);


    }
    /// <summary>
    /// Text typed in a field's text box takes priority over its drop-down. A blank drop-down entry
    /// trims to "", so it counts as empty. Any number outside 1 to 8 returns "".
    /// </summary>
    private string GetSearchWords(int fieldNumber)
    {
        switch (fieldNumber)
        {
            case 1:
                {
                    if (SearchWords1.Text.Trim() != string.Empty)
                        return SearchWords1.Text.Trim();
                    else
                        return DropDownList1.Text.Trim();
                }

            case 2:
                {
                    if (SearchWords2.Text.Trim() != string.Empty)
                        return SearchWords2.Text.Trim();
                    else
                        return DropDownList2.Text.Trim();
                }

            case 3:
                {
                    if (SearchWords3.Text.Trim() != string.Empty)
                        return SearchWords3.Text.Trim();
                    else
                        return DropDownList3.Text.Trim();
                }

            case 4:
                {
                    if (SearchWords4.Text.Trim() != string.Empty)
                        return SearchWords4.Text.Trim();
                    else
                        return DropDownList4.Text.Trim();
                }

            case 5:
                {
                    if (SearchWords5.Text.Trim() != string.Empty)
                        return SearchWords5.Text.Trim();
                    else
                        return DropDownList5.Text.Trim();
                }

            case 6:
                {
                    if (SearchWords6.Text.Trim() != string.Empty)
                        return SearchWords6.Text.Trim();
                    else
                        return DropDownList6.Text.Trim();
                }

            case 7:
                {
                    if (SearchWords7.Text.Trim() != string.Empty)
                        return SearchWords7.Text.Trim();
                    else
                        return DropDownList7.Text.Trim();
                }

            case 8:
                {
                    if (SearchWords8.Text.Trim() != string.Empty)
                        return SearchWords8.Text.Trim();
                    else
                        return DropDownList8.Text.Trim();
                }

        }
        return "";


    }
    /// <summary>
    /// Each field's text and type are passed through RFIFunctions.EachField, and the non-empty
    /// results are joined with " AND ". For example, results "(a)" and "b" give "(a) AND b".
    /// </summary>
    protected string buildQuery()
    {
        string fieldSearch = "";
        string retValue;
        // Counts the fields that produced a condition; the outer brackets are removed only when
        // this is exactly 1.
        int fieldsNotBlank = 0;

        retValue = RFIFunctions.EachField(GetSearchWords(1), WordType1.Text);
        if (retValue != string.Empty)
        {
            fieldSearch = fieldSearch + retValue + " AND ";
            fieldsNotBlank++;
        }
        retValue = RFIFunctions.EachField(GetSearchWords(2), WordType2.Text);
        if (retValue != string.Empty)
        {
            fieldSearch = fieldSearch + retValue + " AND ";
            fieldsNotBlank++;
        }
        retValue = RFIFunctions.EachField(GetSearchWords(3), WordType3.Text);
        if (retValue != string.Empty)
        {
            fieldSearch = fieldSearch + retValue + " AND ";
            fieldsNotBlank++;
        }
        retValue = RFIFunctions.EachField(GetSearchWords(4), WordType4.Text);
        if (retValue != string.Empty)
        {
            fieldSearch = fieldSearch + retValue + " AND ";
            fieldsNotBlank++;
        }
        retValue = RFIFunctions.EachField(GetSearchWords(5), WordType5.Text);
        if (retValue != string.Empty)
        {
            fieldsNotBlank++;
            fieldSearch = fieldSearch + retValue + " AND ";
        }
        retValue = RFIFunctions.EachField(GetSearchWords(6), WordType6.Text);
        if (retValue != string.Empty)
        {
            fieldsNotBlank++;
            fieldSearch = fieldSearch + retValue + " AND ";
        }
        retValue = RFIFunctions.EachField(GetSearchWords(7), WordType7.Text);
        if (retValue != string.Empty)
        {
            fieldsNotBlank++;
            fieldSearch = fieldSearch + retValue + " AND ";
        }
        retValue = RFIFunctions.EachField(GetSearchWords(8), WordType8.Text);
        if (retValue != string.Empty)
        {
            fieldsNotBlank++;
            fieldSearch = fieldSearch + retValue + " AND ";
        }


        // Removes the trailing " AND " (5 characters) left by the last field that was appended.
        if (fieldSearch.EndsWith(" AND "))
            fieldSearch = fieldSearch.Substring(0, fieldSearch.Length - 5);

        // A single bracketed condition has its outer characters removed. For example, "(x or y)"
        // becomes "x or y".
        if ((fieldsNotBlank == 1) && fieldSearch.StartsWith("("))
        {
            fieldSearch = fieldSearch.Trim();
            fieldSearch = fieldSearch.Substring(1);
            fieldSearch = fieldSearch.Substring(0, fieldSearch.Length - 1);
        }

        return fieldSearch;

    }



    /// <summary>
    /// Resets all eight fields, puts the drop-downs back on their blank entry, and sets the page
    /// size to 25. The first option is selected in every list.
    /// </summary>
    protected void ClearButton_Click(object sender, EventArgs e)
    {
        SearchWords1.Text = "";
        SearchWords2.Text = "";
        SearchWords3.Text = "";
        SearchWords4.Text = "";
        SearchWords5.Text = "";
        SearchWords6.Text = "";
        SearchWords7.Text = "";
        SearchWords8.Text = "";
        DropDownList1.Text = " ";
        DropDownList2.Text = " ";
        DropDownList3.Text = " ";
        DropDownList4.Text = " ";
        DropDownList5.Text = " ";
        DropDownList6.Text = " ";
        DropDownList7.Text = " ";
        DropDownList8.Text = " ";
        PageSizeSelection.Text = "25";
        RecordOptions.SelectedIndex = 0;
        Sort.SelectedIndex = 0;
        DropDownLexicon.SelectedIndex = 0;
        CheckImageBrowse.Checked = false;

    }

    /// <summary>
    /// Opens the picker for the field whose key is in SubjectName. The caller must set SubjectName
    /// and selectedStringValues first. Both grids start focused on row 0.
    /// </summary>
    private void SetUpSubScreen()
    {

        lookUpData = new LookupData();
        lookUpData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];

        selected1.Text = "0";
        selected2.Text = "0";
        string RequestDetails = Request.QueryString.ToString();
        string[] Requests = RequestDetails.Split('+');
        SearchFieldSave.Text = SearchField;
        DataRow dr;

        // A null value is treated as empty, which leaves selectedArray with no rows.
        if (selectedStringValues == null)
            selectedStringValues = "";

        selectedArray = new DataTable();
        selectedArray.Columns.Add("TableValue");
        selectedArray.DefaultView.Sort = "TableValue";

        // Scans the text for double-quoted values, so "\"Oak\" or \"Pine\"" yields Oak and Pine. A
        // value is added only when isValid finds it under SubjectName in the lookup data.
        if (selectedStringValues.IndexOf("\"") > -1)
        {
            bool isInQuote = false;
            string qString = "";
            for (int qi = 0; qi < selectedStringValues.Length; qi++)
            {
                if (isInQuote)
                {
                    if (selectedStringValues.Substring(qi, 1) == "\"")
                    {
                        if (isValid(qString))
                        {
                            dr = selectedArray.DefaultView.Table.NewRow();
                            dr["TableValue"] = qString;
                            selectedArray.DefaultView.Table.Rows.Add(dr);
                            isInQuote = false;
                        }

                        qString = "";
                    }
                    else
                    {
                        qString += selectedStringValues.Substring(qi, 1);
                    }

                }
                else
                {
                    if (selectedStringValues.Substring(qi, 1) == "\"")
                    {

                        isInQuote = true;
                    }

                }
            }



        }


        // LoadLookUp must run after selectedArray is filled, because it leaves out every value
        // that is already selected.
        LoadLookUp();
        // Both tables are kept in Session so that restoreSubScreen can rebind the grids on later
        // postbacks.
        Session["TableValues"] = tableValues;
        Session["SelectedArray"] = selectedArray;

        ASPxGridView1.DataSource = tableValues.DefaultView;
        ASPxGridView1.DataBind();
        ASPxGridView1.FocusedRowIndex = Convert.ToInt32(selected1.Text);

        ASPxGridView2.DataSource = selectedArray.DefaultView;
        ASPxGridView2.DataBind();
        ASPxGridView2.FocusedRowIndex = Convert.ToInt32(selected2.Text);




    }

    /// <summary>
    /// Does nothing until a picker has been opened in this session. Otherwise the focused row
    /// indexes are read before the grids are rebound and then applied again after binding.
    /// </summary>
    private void restoreSubScreen()
    {
        if (Session["TableValues"] == null)
            return;

        SearchField = SearchFieldSave.Text;
        tableValues = (DataTable)Session["TableValues"];
        selectedArray = (DataTable)Session["SelectedArray"];

        selected1.Text = ASPxGridView1.FocusedRowIndex.ToString();
        selected2.Text = ASPxGridView2.FocusedRowIndex.ToString();

        ASPxGridView1.DataSource = tableValues.DefaultView;
        ASPxGridView1.DataBind();
        ASPxGridView1.FocusedRowIndex = Convert.ToInt32(selected1.Text);

        ASPxGridView2.DataSource = selectedArray.DefaultView;
        ASPxGridView2.DataBind();
        ASPxGridView2.FocusedRowIndex = Convert.ToInt32(selected2.Text);

    }

    /// <summary>
    /// Loads every value stored under SubjectName, except those already selected. The match ignores
    /// case and surrounding spaces, so " oak" and "Oak" are treated as the same value.
    /// </summary>
    private void LoadLookUp()
    {

        lookUpData.LoadByLookupKey(SubjectName);
        tableValues = new DataTable();
        tableValues.Columns.Add("TableValue");
        tableValues.DefaultView.Sort = "TableValue";
        string entry;
        DataRow dr;

        foreach (DataRow temp in lookUpData.DefaultView.Table.Rows)
        {
            entry = temp["tbl_value"].ToString();
            if (!isSelected(entry))
            {


                dr = tableValues.DefaultView.Table.NewRow();
                dr["TableValue"] = entry;
                tableValues.DefaultView.Table.Rows.Add(dr);
            }
        }

    }

    /// <summary>
    /// True only when LoadByLookupKeyValue finds this exact value under the current lookup key.
    /// </summary>
    private bool isValid(string entry)
    {
        if (lookUpData.LoadByLookupKeyValue(SubjectName, entry))
            return true;

        return false;
    }
    private bool isSelected(string entry)
    {

        foreach (DataRow temp in selectedArray.DefaultView.Table.Rows)
        {
            if (entry.ToLower().Trim() == temp["TableValue"].ToString().ToLower().Trim())
                return true;
        }

        return false;
    }

    /// <summary>
    /// Moves the focused value from the available grid to the selected grid. The focused index is a
    /// position in the sorted DefaultView, so the row is read and deleted through the view and not
    /// by its table position.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        selected1.Text = ASPxGridView1.FocusedRowIndex.ToString();

        string entry = tableValues.DefaultView[Convert.ToInt32(selected1.Text)]["TableValue"].ToString();

        DataRow dr = selectedArray.DefaultView.Table.NewRow();
        dr["TableValue"] = entry;

        selectedArray.DefaultView.Table.Rows.Add(dr);

        tableValues.DefaultView[Convert.ToInt32(selected1.Text)].Row.Delete();

        ASPxGridView1.DataBind();
        ASPxGridView2.DataBind();
        int tableValuesRowNum = 0;
        for (tableValuesRowNum = 0; tableValuesRowNum < selectedArray.DefaultView.Count; tableValuesRowNum++)
        {
            if (entry == selectedArray.DefaultView[tableValuesRowNum]["TableValue"].ToString())
                break;
        }


        // Writes the new selection back into the text box of the field named by
        // CurrentFieldNumber.
        getSearchValue();

    }
    /// <summary>
    /// Moves the focused value from the selected grid back to the available list, and records its
    /// new sorted position in selected1.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        selected2.Text = ASPxGridView2.FocusedRowIndex.ToString();
        string entry = selectedArray.DefaultView[Convert.ToInt32(selected2.Text)]["TableValue"].ToString();

        DataRow dr = tableValues.DefaultView.Table.NewRow();
        dr["TableValue"] = entry;

        tableValues.DefaultView.Table.Rows.Add(dr);

        selectedArray.DefaultView[Convert.ToInt32(selected2.Text)].Row.Delete();

        ASPxGridView1.DataBind();
        ASPxGridView2.DataBind();

        int tableValuesRowNum = 0;
        for (tableValuesRowNum = 0; tableValuesRowNum < tableValues.DefaultView.Count; tableValuesRowNum++)
        {
            if (entry == tableValues.DefaultView[tableValuesRowNum]["TableValue"].ToString())
                break;
        }

        selected1.Text = tableValuesRowNum.ToString();

        getSearchValue();

    }

    /// <summary>
    /// Joins the selected values as quoted terms with " or ", in table row order. For example, Oak
    /// and Pine give "\"Oak\" or \"Pine\"", once the trailing 4-character " or " is removed.
    /// </summary>
    private void getSearchValue()
    {
        string searchValue = "";
        foreach (DataRow dr in selectedArray.DefaultView.Table.Rows)
        {

            searchValue = searchValue + "\"" + dr["TableValue"].ToString() + "\" or ";

        }

        if (searchValue.EndsWith(" or "))
            searchValue = searchValue.Substring(0, searchValue.Length - 4);


        // CurrentFieldNumber is set by the ASPxButtonN_Click handler that opened the picker, so
        // the text is written to that field's text box.
        switch (CurrentFieldNumber.Text)
        {
            case "1":
                SearchWords1.Text = searchValue;
                break;

            case "2":
                SearchWords2.Text = searchValue;
                break;

            case "3":
                SearchWords3.Text = searchValue;
                break;

            case "4":
                SearchWords4.Text = searchValue;
                break;

            case "5":
                SearchWords5.Text = searchValue;
                break;

            case "6":
                SearchWords6.Text = searchValue;
                break;

            case "7":
                SearchWords7.Text = searchValue;
                break;

            case "8":
                SearchWords8.Text = searchValue;
                break;

        }

    }


    protected void Button1_Click(object sender, EventArgs e)
    {


    }

    /// <summary>
    /// Closes the picker panel without changing any field text.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        Panel1.Visible = false;
        SearchWords5.Focus();
    }

    /// <summary>
    /// Opens the picker for field 1. It takes the field's lookup key (at most 10 characters), marks
    /// field 1 as the field to write back to, and passes the field's current text to SetUpSubScreen
    /// so that existing quoted values start out selected.
    /// </summary>
    protected void ASPxButton1_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[0].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "1";
        selectedStringValues = SearchWords1.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }

    /// <summary>
    /// Opens the picker for field 2, using lookup key index 1.
    /// </summary>
    protected void ASPxButton2_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[1].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "2";
        selectedStringValues = SearchWords2.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();

    }

    /// <summary>
    /// Opens the picker for field 3, using lookup key index 2.
    /// </summary>
    protected void ASPxButton3_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[2].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "3";
        selectedStringValues = SearchWords3.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }

    /// <summary>
    /// Opens the picker for field 4, using lookup key index 3.
    /// </summary>
    protected void ASPxButton4_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[3].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "4";
        selectedStringValues = SearchWords4.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }
    /// <summary>
    /// Opens the picker for field 6, using lookup key index 5.
    /// </summary>
    protected void ASPxButton6_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[5].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "6";
        selectedStringValues = SearchWords6.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }
    /// <summary>
    /// Opens the picker for field 7, using lookup key index 6.
    /// </summary>
    protected void ASPxButton7_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[6].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "7";
        selectedStringValues = SearchWords7.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }

    /// <summary>
    /// Opens the picker for field 8, using lookup key index 7.
    /// </summary>
    protected void ASPxButton8_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[7].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "8";
        selectedStringValues = SearchWords8.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }

    /// <summary>
    /// Opens the picker for field 5, using lookup key index 4.
    /// </summary>
    protected void ASPxButton5_Click(object sender, EventArgs e)
    {
        SubjectName = LookUpOptionsTable[4].ToString();
        if (SubjectName.Length > 10)
            SubjectName = SubjectName.Substring(0, 10);

        CurrentFieldNumber.Text = "5";
        selectedStringValues = SearchWords5.Text;

        SetUpSubScreen();
        Panel1.Visible = true;
        ASPxGridView1.Focus();
    }



    /// <summary>
    /// Session["SearchTable"] must be set. Its value becomes the table used for sorting and is also
    /// copied to Session["MainTable"].
    /// </summary>
    protected void ResetFields()
    {

        mainTable = Session["SearchTable"].ToString();
        Session["MainTable"] = mainTable;

    }


    
    /// <summary>
    /// Reads BrowsePage/SortField1, SortField2 and so on until the first empty one, so the
    /// numbering must have no gaps. "name:By Name" sets both the key and the caption, and a bare
    /// "date" gets the caption "By date". Entries with more than one ':' are skipped.
    /// </summary>
    private void LoadOrders()
    {
        Sorts.Clear();
        OrderBy.Clear();
        int sequenceNo = 1;
        while (redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + sequenceNo.ToString()) != string.Empty)
        {
            StringCollection sortDet = new StringCollection();
            sortDet = RedString.SplitToCollection(redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + sequenceNo.ToString()), ":");
            if (sortDet.Count == 2)
                SortUpdate2(sortDet[0], sortDet[1]);
            else if (sortDet.Count == 1)
                SortUpdate2(sortDet[0], "By " + sortDet[0]);

            sequenceNo++;

        }

        // If no configured sort could be used, a single Record ID sort on record_id is added and
        // the Sort drop-down is hidden.
        if (Sorts.Count == 0)
        {
            SortUpdate("record_id", "Record ID");
            Sort.SelectedIndex = 0;
            Sort.Visible = false;

        }
        Sort.DataSource = Sorts;
        Sort.DataBind();

    }
    /// <summary>
    /// Adds a caption together with its order-by columns, which come from splitting the key on '+'.
    /// For example, "a+b" gives the columns a and b.
    /// </summary>
    protected void SortUpdate(string sortKey, string caption)
    {
        StringCollection SCol = new StringCollection();
        SCol = RedString.SplitToCollection(sortKey, "+");
        Sorts.Add(caption);
        OrderBy.Add(SCol);
    }

    /// <summary>
    /// Adds the sort only when the main table has an index view named sortKey, and takes its
    /// columns from that view's OrderBy. An unknown view name adds nothing to either list.
    /// </summary>
    protected void SortUpdate2(string sortKey, string caption)
    {
        if (dataDirectoryInfo[mainTable].IndexViewData[sortKey] != null)
        {
            StringCollection SCol = dataDirectoryInfo[mainTable].IndexViewData[sortKey].OrderBy;
            Sorts.Add(caption);
            OrderBy.Add(SCol);
        }
    }





}
