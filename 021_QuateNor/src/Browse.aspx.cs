/*
 * Lets a user choose a sort order, a starting value and a page size for browsing one of two record
 * directories (CR and NH), then passes those choices to BrowseResults.aspx through session state.
 * OnPreInit recovers the session id from the query string, restores session data through
 * SQLSession when needed, and picks the master page and whether NH controls are hidden. On the
 * first request Page_Load builds parallel caption and order-by lists through LoadOrders and puts
 * them in session. On postback it reads them back so the click handlers can index them by the
 * dropdown's selected index. Page_Load ends by saving the session through SQLSession.SaveSession.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxTabControl;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using System.Collections.Generic;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;


using QuateNor;

public class Browse : System.Web.UI.Page
{
    /// <summary>
    /// Holds the query-string tail that starts at "+Session=". Because fields are rebuilt on every
    /// request, it is carried across postbacks in RestartControl.
    /// </summary>
    private string SessionID = "";
    /// <summary>
    /// CRSorts and CROrderBy are parallel lists: caption i goes with order-by collection i. The
    /// dropdown is bound to the captions, so its SelectedIndex indexes both lists.
    /// </summary>
    private List<string> CRSorts = new List<string>();
    private List<StringCollection> CROrderBy = new List<StringCollection>();
    private List<string> NHSorts = new List<string>();
    private List<StringCollection> NHOrderBy = new List<StringCollection>();
    /// <summary>
    /// Set only on the first load from session; on postback it stays null.
    /// </summary>
    private DataDirectoryInfo crdataDirectoryInfo;
    private DataDirectoryInfo nhdataDirectoryInfo;
    /// <summary>
    /// Set only on the first load; the sort-update methods use it as the table key into the
    /// directory info.
    /// </summary>
    private string mainTable;
    private RedInternetFunctions redInternetFunctions;
    /// <summary>
    /// True when a master page name is in session and IsDOI is absent or false.
    /// </summary>
    private bool HideNHFields;

    protected Label ParkName;
    protected Label HeadingInstructions;
    protected TextBox RestartControl;
    protected Label CrBrowseName;
    protected Label NHBrowseName;
    protected Label CRLabelOrganizeBy;
    protected DropDownList CRSort;
    protected Label CRLabelStartingWith;
    protected TextBox CRStartWith;
    protected Label CRLabelText1;
    protected Label CRLabelText2;
    protected Label CRLabelRecords;
    protected TextBox CRRecordsPerPage;
    protected CheckBox CheckImageBrowse;
    protected Button CRShowBrowse;
    protected Button CRClear;
    protected Button Button1;
    protected Label NHLabelOrganizeBy;
    protected DropDownList NHSort;
    protected Label NHLabelStartingWith;
    protected TextBox NHStartWith;
    protected Label NHLabelText1;
    protected Label NHLabelText2;
    protected Label NHLabelRecords;
    protected TextBox NHRecordsPerPage;
    protected Button NHShowBrowse;
    protected Button NHClear;

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // The substring keeps the marker and everything after it, so a query "a=1+Session=XYZ"
        // yields "+Session=XYZ". The empty check keeps an id that is already set.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        // The session is restored when it is empty or the carried id does not contain the current
        // session id. RestoreSession takes the id by ref, so it can update it.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            // The master page has to be assigned in PreInit; ASP.NET rejects changes to it later
            // in the page life cycle.
            MasterPageFile = Session["MasterPage"].ToString();
            if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
                HideNHFields = true;
            else
                HideNHFields = false;
        }
        Session["DirectoryType"] = "collections";
    }
   
    /// <summary>
    /// Hides the base property with a cast to the application's MasterPage type so that
    /// PageTitleHeader can be reached.
    /// </summary>
    new public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            // This repeats the PreInit logic. When PreInit has already set SessionID in this
            // request, the empty check skips the query-string parse.
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            {
                SQLSession.RestoreSession(ref SessionID, Session);
            }
            // Stored in a text box so the id comes back on postback, where the else branch reads
            // it.
            RestartControl.Text = SessionID;
        }
        else
            SessionID = RestartControl.Text;

        this.Page.MaintainScrollPositionOnPostBack = true;
        // Any failure while setting the master page title is swallowed, and the page title below
        // is still set.
        try
        {
            Master.PageTitleHeader = "Browse Collections";
        }
        catch
        {
        }
        Title = "Browse Collections";
        ParkName.Text = Session["ParkName"].ToString();
        if (!IsPostBack)
        {


            mainTable = Session["MainTable"].ToString();
            if (Session["CRDirectory"] != null && Session["CRDirectory"].ToString() != string.Empty)
            {
                crdataDirectoryInfo = (DataDirectoryInfo)Session["CRDataDirectoryInfo"];

                // These are stored before LoadOrders fills them. Session holds the same list
                // objects, so the later Add calls show up in what it stores.
                Session["CRSorts"] = CRSorts;
                Session["CROrderBy"] = CROrderBy;
            }
            else
            {
                // With no CR directory, the CR controls are shown but cannot be used.
                CRSort.Enabled = false;
                CRStartWith.Enabled = false;
                CRRecordsPerPage.Enabled = false;
                CRShowBrowse.Enabled = false;
                CRClear.Enabled = false;
            }

            // Null is normalized to empty so the later ToString calls on NHDirectory in this
            // method and in LoadOrders do not fail.
            if (Session["NHDirectory"] == null)
                Session["NHDirectory"] = "";
            if (Session["NHDirectory"].ToString() != string.Empty)
            {
                nhdataDirectoryInfo = (DataDirectoryInfo)Session["NHDataDirectoryInfo"];

                Session["NHSorts"] = NHSorts;
                Session["NHOrderBy"] = NHOrderBy;
            }
            else
            {
                NHSort.Enabled = false;
                NHStartWith.Enabled = false;
                NHRecordsPerPage.Enabled = false;
                NHShowBrowse.Enabled = false;
                NHClear.Enabled = false;
            }
            Button1.Visible = false;


            // The non-DOI branch reads display settings from RedInternetFunctions, built from the
            // CR directory info, so that info must have been loaded above. Setting values are
            // compared case-insensitively through ToLower.
            if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
            {

                CrBrowseName.Visible = false;
                Button1.Visible = true;
                redInternetFunctions = new RedInternetFunctions(crdataDirectoryInfo.Name, crdataDirectoryInfo.Category);
                if (redInternetFunctions.GetTableParameter("MainSettings", "BrowseSubjectsOnly").ToLower() == "yes")
                    Response.Redirect("BrowseSubjects.aspx?" + SessionID);
                if (redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize").ToLower() == "no")
                {
                    CRRecordsPerPage.Visible = false;
                    CRLabelRecords.Visible = false;
                }

                if (redInternetFunctions.GetTableParameter("MainSettings", "ShowBrowseByImage").ToLower() == "no")
                {
                    CheckImageBrowse.Visible = false;
                }

                if (redInternetFunctions.GetTableParameter("BrowsePage", "HeadingInstructions") != string.Empty)
                {
                    HeadingInstructions.Text = redInternetFunctions.GetTableParameter("BrowsePage", "HeadingInstructions") + ":";
                }
                if (redInternetFunctions.GetTableParameter("BrowsePage", "BrowseHeading") != string.Empty)
                {
                    CrBrowseName.Text = redInternetFunctions.GetTableParameter("BrowsePage", "Heading") + ":";
                }
                if (redInternetFunctions.GetTableParameter("BrowsePage", "OrganizeHeading") != string.Empty)
                {
                    CRLabelOrganizeBy.Text = redInternetFunctions.GetTableParameter("BrowsePage", "OrganizeHeading") + ":";
                }
                if (redInternetFunctions.GetTableParameter("BrowsePage", "StartingHeading") != string.Empty)
                {
                    CRLabelStartingWith.Text = redInternetFunctions.GetTableParameter("BrowsePage", "StartingHeading") + ":";
                }
                if (redInternetFunctions.GetTableParameter("BrowsePage", "Text1") != string.Empty)
                {
                    CRLabelText1.Text = redInternetFunctions.GetTableParameter("BrowsePage", "Text1");
                }
                CRLabelText2.Text = "";
                // The subjects button stays visible only for non-DOI sites whose Subject1 setting
                // is non-empty.
                string btnText = redInternetFunctions.GetTableParameter("BrowseSubjects", "Subject1");
                if (btnText == string.Empty)
                    Button1.Visible = false;
            }

            // In the non-DOI path LoadOrders uses redInternetFunctions, which is assigned only in
            // the branch above.
            LoadOrders();
        }
        else
        {

            // On postback the lists come back from session so the click handlers can index them;
            // NH lists are restored only when an NH directory exists.
            CRSorts = (List<string>)Session["CRSorts"];
            CROrderBy = (List<StringCollection>)Session["CROrderBy"];
            if (Session["NHDirectory"].ToString() != string.Empty)
            {
               NHSorts = (List<string>)Session["NHSorts"];
               NHOrderBy = (List<StringCollection>)Session["NHOrderBy"];
            }
        }

        // Hiding changes only visibility; the NH controls still exist and keep their state.
        if (HideNHFields)
        {
            HideFields();
        }
        SQLSession.SaveSession(SessionID, Session);
    }
    /// <summary>
    /// Hides every NH label, input and button; this runs on both first load and postback.
    /// </summary>
    private void HideFields()

    {
        NHBrowseName.Visible = false;
        NHLabelOrganizeBy.Visible = false;
        NHSort.Visible = false;
        NHLabelStartingWith.Visible = false;
        NHStartWith.Visible = false;
        NHLabelText1.Visible = false;
        NHLabelText2.Visible = false;
        NHLabelRecords.Visible = false;
        NHRecordsPerPage.Visible = false;
        NHShowBrowse.Visible = false;
        NHClear.Visible = false;
    }
   
    protected void CRShowBrowse_Click(object sender, EventArgs e)
    {
        // A caption containing "catalog number" or "accession" in any case has its start value
        // reformatted by RedXmlTool before it is stored.
        if (CRSort.Text.ToLower().IndexOf("catalog number") > -1)
            CRStartWith.Text = RedXmlTool.GetQUABEVIKCatNbr(CRStartWith.Text);

        if (CRSort.Text.ToLower().IndexOf("accession") > -1)
            CRStartWith.Text = RedXmlTool.GetQUABEVIKAccNbr(CRStartWith.Text);

        // This local shadows the page's Session property but refers to the same session of the
        // current HTTP context.
        HttpSessionState Session = HttpContext.Current.Session;
        Session["SortBy"] = CRSort.Text;
        Session["StartWith"] = CRStartWith.Text;
        Session["RecordsPerPage"] = CRRecordsPerPage.Text;
        Session["Directory"] = Session["CRDirectory"];
        Session["DataDirectoryInfo"] = Session["CRDataDirectoryInfo"];
        // The selected index must fall within CRSorts and CROrderBy; it lines up with them because
        // the dropdown was bound to CRSorts in the same order.
        int selIndex = CRSort.SelectedIndex;
        Session["SelectedSortIndex"] = CRSort.SelectedIndex;
        Session["OrderBy"] = CROrderBy[selIndex];
        Session["SelectedOrder"] = CRSorts[selIndex];
        Session["Sorts"] = CRSorts;
        Session["Orders"] = CROrderBy;
        // The shared ParkName entry is replaced by the CR-specific park name for the results page.
        Session["ParkName"] = Session["CRParkName"];
        Session["UseImageBrowse"] = CheckImageBrowse.Checked;
        // The raw SessionID is passed as the query string so the target page can find "+Session=".
        Response.Redirect("BrowseResults.aspx?" + SessionID);
    }

    /// <summary>
    /// Fills the caption and order-by lists for each directory that is present. DOI sites use a
    /// fixed key list. Other sites read SortField1, SortField2 and so on until the first empty
    /// value, so a gap ends the scan.
    /// </summary>
    private void LoadOrders()
    {
        if (Session["CRDirectory"].ToString() != string.Empty)
        {
            if (Session["IsDOI"] != null && (bool)Session["IsDOI"] == true)
            {
                crSortUpdate("catnbr");
                crSortUpdate("objdte");
                crSortUpdate("accnbr");
                crSortUpdate("class1");
                crSortUpdate("catnam");
                crSortUpdate("artist");
                crSortUpdate("emfig");
                crSortUpdate("emorg");
                crSortUpdate("keydescr");
                crSortUpdate("images");
            }
            else
            {
                int index = 1;
                while (true)
                {
                    string sort = redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + index.ToString());
                    if (sort == string.Empty)
                        break;

                    // Each setting is "key:caption". For "catnbr:Catalog Number", the key is
                    // catnbr and the caption is Catalog Number. Values that do not split into
                    // exactly two parts are skipped, and the scan continues.
                    StringCollection sortField = RedString.SplitToCollection(sort, ":");
                    if (sortField.Count == 2)
                    {
                        crSortUpdate2(sortField[0], sortField[1]);
                    }
                    index++;
                }
            }

            CRSort.DataSource = CRSorts;
            CRSort.DataBind();
        }

        if (Session["NHDirectory"].ToString() != string.Empty)
        {

            // NH always uses this fixed key list. Keys missing from the index views are dropped
            // silently by nhSortUpdate.
            nhSortUpdate("catnbr");
            nhSortUpdate("accnbr");
            nhSortUpdate("catnam");
            nhSortUpdate("class11");
            nhSortUpdate("class1");
            nhSortUpdate("objdte");
            nhSortUpdate("emfig");
            nhSortUpdate("emorg");
            nhSortUpdate("idby");
            nhSortUpdate("iddte");
            nhSortUpdate("common");
            nhSortUpdate("images");

            NHSort.DataSource = NHSorts;
            NHSort.DataBind();
        }


    }

    /// <summary>
    /// Looks up the index view by key in the main table and strips brackets from its caption, so
    /// "[Catalog Number]" becomes "Catalog Number". Any failure, such as an unknown key, is
    /// swallowed. Both Adds come after the lookups, so the two lists stay the same length.
    /// </summary>
    protected void crSortUpdate(string sortKey)
    {
        try
        {
            IndexViewItem indexViewItem = ((IndexViewItem)crdataDirectoryInfo[mainTable].IndexViewData.IndexViews[sortKey]);
            string temp = indexViewItem.ViewCaption.Replace("[", "").Replace("]", "");
            StringCollection orderby = indexViewItem.OrderBy;
            CRSorts.Add(temp);
            CROrderBy.Add(orderby);
        }
        catch { }
    }
    /// <summary>
    /// Like crSortUpdate, but the caption comes from the configuration instead of the view. A key
    /// with no index view adds nothing.
    /// </summary>
    protected void crSortUpdate2(string sortKey, string caption)
    {
        try
        {
            if (crdataDirectoryInfo[mainTable].IndexViewData[sortKey] != null)
            {
                StringCollection orderby = crdataDirectoryInfo[mainTable].IndexViewData[sortKey].OrderBy;
                CRSorts.Add(caption);
                CROrderBy.Add(orderby);
            }
        }
        catch { }
    }
    /// <summary>
    /// Same as crSortUpdate, but fills the NH lists from the NH directory info.
    /// </summary>
    protected void nhSortUpdate(string sortKey)
    {
        try
        {
            IndexViewItem indexViewItem = ((IndexViewItem)nhdataDirectoryInfo[mainTable].IndexViewData.IndexViews[sortKey]);
            string temp = indexViewItem.ViewCaption.Replace("[", "").Replace("]", "");
            StringCollection orderby = indexViewItem.OrderBy;
            NHSorts.Add(temp);
            NHOrderBy.Add(orderby);
        }
        catch { }
    }

    /// <summary>
    /// Mirrors CRShowBrowse_Click for the NH lists and controls, but does not set UseImageBrowse,
    /// so any earlier value stays in session.
    /// </summary>
    protected void NHShowBrowse_Click(object sender, EventArgs e)
    {
        if (NHSort.Text.ToLower().IndexOf("catalog number") > -1)
            NHStartWith.Text = RedXmlTool.GetQUABEVIKCatNbr(NHStartWith.Text);

        if (NHSort.Text.ToLower().IndexOf("accession") > -1)
            NHStartWith.Text = RedXmlTool.GetQUABEVIKAccNbr(NHStartWith.Text);

        HttpSessionState Session = HttpContext.Current.Session;
        Session["SortBy"] = NHSort.Text;
        Session["StartWith"] = NHStartWith.Text;
        Session["RecordsPerPage"] = NHRecordsPerPage.Text;
        Session["Directory"] = Session["NHDirectory"];
        Session["DataDirectoryInfo"] = Session["NHDataDirectoryInfo"];
        int selIndex = NHSort.SelectedIndex;
        Session["SelectedSortIndex"] = NHSort.SelectedIndex;
        Session["OrderBy"] = NHOrderBy[selIndex];
        Session["SelectedOrder"] = NHSorts[selIndex];
        Session["Sorts"] = NHSorts;
        Session["Orders"] = NHOrderBy;
        Session["ParkName"] = Session["NHParkName"];
        Response.Redirect("BrowseResults.aspx?" + SessionID);
    }

    protected void CRStartWith_TextChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Goes to the subject browse page and carries the session id in the query string.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("BrowseSubjects.aspx?" + SessionID);
    }

    /// <summary>
    /// Only unchecks image browse; the sort, start and page-size inputs keep their values.
    /// </summary>
    protected void CRClear_Click(object sender, EventArgs e)
    {
        CheckImageBrowse.Checked = false;
    }
}
