/*
 * Code-behind for a word-search entry form. It keeps the search settings in session and carries
 * the session key in the query string after "+Session=". PreInit recovers or restores that session
 * and picks the master page. Page_Load then applies the cultural (CR) or natural history (NH)
 * settings, the label overrides and the sort choices. The sort captions and their order-by lists
 * live in two parallel lists that are kept in session across postbacks. The Search button copies
 * the form into session, saves it through SQLSession and redirects to SearchResults.aspx with the
 * same session tail.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid.RedInternet;
using DevExpress.Web;
using System.Collections.Generic;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using QuateNor;



public partial class WordSearch : System.Web.UI.Page
{
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // The whole raw query string is searched, and SessionID keeps the marker itself, so
        // "NH+Session=abc" gives "+Session=abc". This is done only while SessionID is still empty.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        // The saved session is restored when the live one is empty or its ID is not inside the
        // carried SessionID. SessionID is passed by ref, so RestoreSession can replace it.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }
        // ASP.NET lets MasterPageFile be set only up to PreInit, so this can't move to Page_Load.
        // HideNHFields is set only in this branch; with no stored master it keeps its default of
        // false.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            this.MasterPageFile = Session["MasterPage"].ToString();
            if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
            {
                this.HideNHFields = true;
            }
            else
            {
                this.HideNHFields = false;
            }
        }

        // SortUpdate2 later indexes dataDirectoryInfo with this key, so it needs a value before
        // any sort is loaded.
        if (Session["SearchTable"] == null)
        {
            Session["SearchTable"] = "objects";
        }
        Session["DirectoryType"] = "collections";
    }
    
    /// <summary>
    /// The typed cast lets Page_Load set PageTitleHeader on the master.
    /// </summary>
    public MasterPage Master
    {
        get { return ((MasterPage)base.Master); }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        // On a first request the session tail is stored in RestartControl. On a postback it is
        // read back from that control's posted text.
        if (!IsPostBack)
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            {
                SQLSession.RestoreSession(ref SessionID, Session);
            }
            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }
        if (Session["IsDOI"] != null && (bool)Session["IsDOI"] == true)
        {
            DropDownLexicon.Visible = false;
        }


        this.Page.MaintainScrollPositionOnPostBack = true;
        // The empty catch stops a missing or different master from aborting the page, which then
        // shows only the browser title.
        try
        {
            Master.PageTitleHeader = "Word Search";
        }
        catch
        {
        }
        
        Title = "Word Search";
        if (Session["SearchWords"] != null && SearchWords.Text == string.Empty)
            SearchWords.Text = Session["SearchWords"].ToString();

        // What remains after cutting off the session tail is the search type, e.g.
        // "NH+Session=abc" gives "NH". An empty remainder keeps the type already in session.
        selectedType = Request.QueryString.ToString();
        if (selectedType.IndexOf("+Session=") > -1)
        {
            selectedType = selectedType.Substring(0, selectedType.IndexOf("+Session="));
        }
        if (selectedType != string.Empty)
            Session["SelectedType"] = selectedType;

        // NH links are hidden unless IsDOI was true when the master was chosen.
        if (HideNHFields)
        {
            NHLabelGoTo.Visible = false;
            SearchLink2.Visible = false;
            SearchLink1.Text = "Advanced Search";
        }
        
        SearchTips.Text = "Type a word or phrase, then click the Search button.<br /><br />";
        FieldCodesLabel.Text = "To learn how to limit your search to a specific field, click ";
        HyperLink1.Text = "here.";
        NoWordLabel.Text = "<br /><br />Note: Certain commonly occurring words are excluded from all searches.&nbsp; To see a list of excluded words, click ";
        HyperLink2.Text = "here.";

        // This has to run before the first-load block, because it sets dataDirectoryInfo, which
        // the RedInternetFunctions constructor and LoadOrders read.
        RestoreSessionParameters();

        // redInternetFunctions is created only here, and the later first-load block depends on it.
        // Postbacks take the sort lists from session instead.
        if (!IsPostBack)
        {
            redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
            // LoadOrders clears and refills this list in place, so the object held in session is
            // reused rather than replaced.
            if ((List<string>)Session["Sorts"] != null)
            {
                Sorts = (List<string>)Session["Sorts"];
            }
            LoadOrders();

            Session["Sorts"] = Sorts;
            Session["Orders"] = OrderBy;
        }
        else
        {
            Sorts = (List<string>)Session["Sorts"];
            OrderBy = (List<StringCollection>)Session["Orders"];
        }

        // The format is "Key=Value;Key=Value". Only the listed keys are applied and others are
        // ignored. A value is cut at its next "=", which is why SearchTips spells "=" as "<eq>".
        if (Session["WordSearchOverrides"] != null)
        {

            string[] Overrides;
            string[] option;
            Overrides = Session["WordSearchOverrides"].ToString().Split(';');
            foreach (string Q in Overrides)
            {
                option = Q.Split('=');
                switch (option[0])
                {
                    case "HeadingPrompt":
                        ScreenSubHeading.Text = option[1];
                        break;
                    case "WordPrompt":
                        WordPrompt.Text = option[1];
                        break;
                    case "WordExample":
                        WordExample.Text = option[1];
                        break;
                    case "SearchTips":
                        // Custom tips replace the excluded-words note, so its text and link are
                        // removed too.
                        SearchTips.Text = option[1].Replace("<eq>", "=");
                        HyperLink2.Visible = false;
                        NoWordLabel.Text = "";
                        break;
                    case "AdvancedSearchLink1":
                        SearchLink1.Text = option[1];
                        break;
                    case "AdvancedSearchLink2":
                        SearchLink3.Text = option[1];
                        break;
                    case "PageSizePrompt":
                        PageSizePrompt.Text = option[1];
                        break;
                    default:
                        break;
                }
            }
        }

        if (!IsPostBack)
        {
            // ShowImageSelect and ShowLexiconOptions show their controls only when set to "yes" in
            // any case. The other three settings hide their controls only on an explicit "no".
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect").ToLower() != "yes")
            {
                RecordOptions.Visible = false;
            }
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions").ToLower() != "yes")
            {
                DropDownLexicon.Visible = false;
            }
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowBrowseByImage").ToLower() == "no")
            {
                CheckImageBrowse.Visible = false;
            }
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize").ToLower() == "no")
            {
                PageSizePrompt.Visible = false;
                PageSizeSelection.Visible = false;
            }
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowSearchTips").ToLower() == "no")
            {
                NoWordLabel.Visible = false;
                HyperLink2.Visible = false;
            }
            // This runs after the overrides, so on a first load it replaces any
            // AdvancedSearchLink2 text when IsDOI is not true.
            if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
            {
                SearchLink3.Text = "Advanced Search";
            }
        }

        //// Always save the session.  
        SQLSession.SaveSession(SessionID, Session);   

    }

    /// <summary>
    /// The two lists are parallel: Sorts[i] is the caption bound to the Sort dropdown, and
    /// OrderBy[i] is that choice's field list. Both are stored in session so postbacks keep them
    /// aligned.
    /// </summary>
    private List<string> Sorts = new List<string>();
    private List<StringCollection> OrderBy = new List<StringCollection>();
    private string selectedType;
    /// <summary>
    /// This holds the "+Session=..." tail that is appended to every link and to the redirect.
    /// </summary>
    private string SessionID = "";
    private bool HideNHFields;
    DataDirectoryInfo dataDirectoryInfo;
    RedInternetFunctions redInternetFunctions;

    protected void SearchButton_Click(object sender, EventArgs e)
    {
        // SearchResults.aspx reads these session keys, so they must be set before the redirect.
        Session["SearchWords"] = SearchWords.Text;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        Session["RecordOptions"] = RecordOptions.Text;

        // Each lexicon level maps to six term flags. For example, "broad" turns on Narrow, Proper
        // and Variant terms. An unmatched value leaves the earlier flags as they were. The mapping
        // is skipped when IsDOI is true, where the dropdown is hidden.
        if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
        {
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
                default:
                    break;
            }
        }

        Session["Sorts"] = Sorts;
        Session["Orders"] = OrderBy;
        Session["SortBy"] = Sort.Text;
        // The sort is saved both as caption text and as index; the index points into the parallel
        // OrderBy list.
        Session["SelectedSortIndex"] = Sort.SelectedIndex;

        Session["UseImageBrowse"] = CheckImageBrowse.Checked;

        // Response.Redirect(url) ends the request, so the session has to be saved first.
        SQLSession.SaveSession(SessionID, Session);   

        // For example, this gives "SearchResults.aspx?+Session=abc".
        Response.Redirect("SearchResults.aspx?" + SessionID);
    }

    /// <summary>
    /// Forces SelectedType to CR or NH, then copies that side's data directory info, directory and
    /// park name into the generic session keys that other pages use.
    /// </summary>
    private void RestoreSessionParameters()
    {
        // Any other type falls back to CR with "objects" as the main table.
        if (Session["SelectedType"] != null && Session["SelectedType"].ToString() != "CR" && Session["SelectedType"].ToString() != "NH")
        {
            Session["SelectedType"] = "CR";
            Session["MainTable"] = "objects";
        }
        selectedType = Session["SelectedType"].ToString();
        SearchLink3.NavigateUrl = "AdvancedSearchCR.aspx?" + SessionID;

        if (selectedType == "CR")
        {
            if (Session["IsDOI"] != null && (bool)Session["IsDOI"] == true)
            {
                SearchLink1.Text = "Advanced Search (Cultural)";
            }
            else
            {
                SearchLink1.Text = "Advanced Search";
            }
            SearchLink2.Text = "Natural History Search";
            // The link's query starts with "NH", which Page_Load reads back as the selected type.
            // It is disabled when no NH directory is stored.
            SearchLink2.NavigateUrl = "WordSearch.aspx?NH" + SessionID;
            if (Session["NHDirectory"] == null || Session["NHDirectory"].ToString() == string.Empty) SearchLink2.Enabled = false;
            SearchLink1.NavigateUrl = "AdvancedSearchCR.aspx?" + SessionID;
            // This sets the data source that SortUpdate2 and RedInternetFunctions read for the
            // rest of the request.
            dataDirectoryInfo = (DataDirectoryInfo)Session["CRDataDirectoryInfo"];
            Session["DataDirectoryInfo"] = Session["CRDataDirectoryInfo"];
            Session["Directory"] = Session["CRDirectory"];
            if (Session["CRParkName"] == null) Session["CRParkName"] = "";
            Session["ParkName"] = Session["CRParkName"];
            ParkName.Text = Session["CRParkName"].ToString();
            ScreenSubHeading.Text = "WORD SEARCH: CULTURAL RESOURCES";
        }
        else
        {
            SearchLink1.Text = "Advanced Search (Natural)";
            SearchLink2.Text = "Cultural Resources Search";
            SearchLink1.NavigateUrl = "AdvancedSearchNH.aspx?" + SessionID;
            SearchLink2.NavigateUrl = "WordSearch.aspx?CR" + SessionID;
            // Here the link is disabled only when CRDirectory is present and empty; a missing key
            // leaves it enabled.
            if (Session["CRDirectory"] != null && Session["CRDirectory"].ToString() == string.Empty) SearchLink2.Enabled = false;
            dataDirectoryInfo = (DataDirectoryInfo)Session["NHDataDirectoryInfo"];
            Session["DataDirectoryInfo"] = Session["NHDataDirectoryInfo"];
            Session["Directory"] = Session["NHDirectory"];
            Session["ParkName"] = Session["NHParkName"];
            // A missing NH park name becomes "" so that the ToString below has a value.
            if (Session["NHParkName"] == null) Session["NHParkName"] = "";
            Session["ParkName"] = Session["NHParkName"];
            ParkName.Text = Session["NHParkName"].ToString();
            ScreenSubHeading.Text = "WORD SEARCH: NATURAL HISTORY";
        }

        // Field-code help appears only for the "QUABEVIK" customization. This runs after the CR/NH
        // branch, so other customizations get the plain heading.
        if (Session["CustomizationType"].ToString() != "QUABEVIK")
        {
            FieldCodesLabel.Visible = false;
            HyperLink1.Visible = false;
            ScreenSubHeading.Text = "WORD SEARCH";
        }
    }

    /// <summary>
    /// Reads BrowsePage parameters SortField1, SortField2 and so on, stopping at the first empty
    /// one. A two-part entry split on ":" gives a key and a caption. A one-part entry gets the
    /// caption "By " plus the key. Entries with more parts are skipped, but numbering continues.
    /// </summary>
    private void LoadOrders()
    {
        Sorts.Clear();
        OrderBy.Clear();

        string SortField;
        StringCollection sc = new StringCollection();
        int o = 1;
        while (true)
        {
            SortField = redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + o.ToString());
            if (SortField == string.Empty) break;
            sc = RedString.SplitToCollection(SortField, ":");
            if (sc.Count == 2)
            {
                SortUpdate2(sc[0], sc[1]);
            }
            else if (sc.Count == 1)
            {
                SortUpdate2(sc[0], "By " + sc[0]);
            }
            o++;
        }
        // With no usable sort, one hidden "record_id" choice is added so OrderBy is never empty.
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
    /// Adds a choice whose field list comes from splitting the key on "+", and appends the caption
    /// and the list at the same index.
    /// </summary>
    protected void SortUpdate(string sortKey, string caption)
    {
        StringCollection o;
        o = new StringCollection();
        o = RedString.SplitToCollection(sortKey, "+");
        Sorts.Add(caption);
        OrderBy.Add(o);
    }

    /// <summary>
    /// The order-by list comes from the current search table's index view. Keys without an entry
    /// there are dropped together with their caption, which keeps the two lists aligned.
    /// </summary>
    protected void SortUpdate2(string sortKey, string caption)
    {
        StringCollection o;
        if (dataDirectoryInfo[Session["SearchTable"].ToString()].IndexViewData[sortKey] != null)
        {
            o = dataDirectoryInfo[Session["SearchTable"].ToString()].IndexViewData[sortKey].OrderBy;
            Sorts.Add(caption);
            OrderBy.Add(o);
        }
    }

    protected void SearchWords_TextChanged(object sender, EventArgs e)
    {
        // Keeps the typed words so that Page_Load can refill the box on later requests.
        Session["SearchWords"] = SearchWords.Text;
    }

    /// <summary>
    /// Only the controls are reset, with the page size back to "25". The values already in session
    /// stay until the next search.
    /// </summary>
    protected void ClearButton_Click(object sender, EventArgs e)
    {
        SearchWords.Text = "";
        PageSizeSelection.Text = "25";
        RecordOptions.SelectedIndex = 0;
        DropDownLexicon.SelectedIndex = 0;
        Sort.SelectedIndex = 0;
        CheckImageBrowse.Checked = false;
    }
}
