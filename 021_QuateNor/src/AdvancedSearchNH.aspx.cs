/*
 * Collects up to five search phrases, each paired with a word-type box, plus a page size and a
 * record option, and passes them to the results page through the session. OnPreInit and Page_Load
 * both recover the session key from a "+Session=" tail in the query string. They reload state from
 * the SQL store when the live session is empty or belongs to another key. On search, buildQuery
 * joins the non-empty fragments with AND, and the values are saved before the browser is sent to
 * SearchResults.aspx with the key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using QuateNor;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid;

using Alvavik.SystemFramework ;

public class AdvancedSearchNH : System.Web.UI.Page
{
    #region Content field declarations
    protected System.Web.UI.WebControls.Label ParkName;
    protected System.Web.UI.WebControls.Label Label1;

    protected System.Web.UI.WebControls.TextBox RestartControl;
    protected System.Web.UI.WebControls.TextBox SearchWords1;

    protected System.Web.UI.WebControls.TextBox WordType1;

    protected System.Web.UI.WebControls.TextBox SearchWords2;

    protected System.Web.UI.WebControls.TextBox WordType2;

    protected System.Web.UI.WebControls.TextBox SearchWords3;

    protected System.Web.UI.WebControls.TextBox WordType3;

    protected System.Web.UI.WebControls.TextBox SearchWords4;

    protected System.Web.UI.WebControls.TextBox WordType4;

    protected System.Web.UI.WebControls.TextBox SearchWords5;

    protected System.Web.UI.WebControls.TextBox WordType5;

    protected System.Web.UI.WebControls.TextBox PageSizeSelection;
    
    protected System.Web.UI.WebControls.DropDownList RecordOptions;

    protected System.Web.UI.WebControls.Button SearchButton;

    protected System.Web.UI.WebControls.Button ClearButton;
    protected System.Web.UI.WebControls.HyperLink HyperLink4;
    protected string fullSearchField;

    #endregion

    #region Instantiation variablesvariable declarations
    /// <summary>
    /// The master page name comes from the session, so the session is restored here first: ASP.NET
    /// only accepts a MasterPageFile change in or before PreInit.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // The key kept is the query-string tail from "+Session=" onward, marker included;
        // "abc+Session=x1" gives "+Session=x1".
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);

        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
            MasterPageFile = Session["MasterPage"].ToString();
    }
    #endregion

    #region Process Page Load event handler
    protected void Page_Load(object sender, EventArgs e)
    {
        // SessionID is a plain field and starts empty on each request, so a postback reads it back
        // from the RestartControl box that the first load filled.
        if (!IsPostBack)
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));

            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                SQLSession.RestoreSession(ref SessionID, Session);
            RestartControl.Text = SessionID;
        }
        else
            SessionID = RestartControl.Text;

        this.Page.MaintainScrollPositionOnPostBack = true;
        // Any exception while setting the header, such as the cast in Master failing for a master
        // page of another type, is ignored so the page still loads.
        try
        {
            Master.PageTitleHeader = "Advanced Search";
        }
        catch { }
        Title = "Advanced Search";
        // A missing NHParkName entry throws on ToString and is swallowed, leaving the label's own
        // text.
        try
        {
            ParkName.Text = Session["NHParkName"].ToString();
        }
        catch
        {
        }
        SQLSession.SaveSession(SessionID , Session);
    }
    #endregion

    #region Process SearchButton Click event handler
    protected void SearchButton_Click(object sender, System.EventArgs e)
    {

        // The session copy is what the results page reads, and SaveSession writes it to the SQL
        // store before the redirect so it survives a lost in-memory session.
        fullSearchField = buildQuery();
        Session["SearchWords"] = fullSearchField;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        Session["RecordOptions"] = RecordOptions.Text;
        SQLSession.SaveSession(SessionID , Session);
        Response.Redirect("SearchResults.aspx?" + SessionID);
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Each phrase box becomes a fragment through RFIFunctions.EachField with its word type, and
    /// empty fragments are skipped. For fragments "A" and "C" the string grows to "A AND C AND ",
    /// and the last five characters are cut to give "A AND C"; with no fragments the result is
    /// empty.
    /// </summary>
    protected string buildQuery()
    {
        string compoundString = "";
        string boolString;
        int countOfComponents = 0;

        boolString = RFIFunctions.EachField(SearchWords1.Text, WordType1.Text);

        if (boolString != string.Empty)
        {
            compoundString = compoundString + boolString + " AND ";
            countOfComponents++;
        }

        boolString = RFIFunctions.EachField(SearchWords2.Text, WordType2.Text);

        if (boolString != string.Empty)
        {
            compoundString = compoundString + boolString + " AND ";
            countOfComponents++;
        }

        boolString = RFIFunctions.EachField(SearchWords3.Text, WordType3.Text);

        if (boolString != string.Empty)
        {
            compoundString = compoundString + boolString + " AND ";
            countOfComponents++;

        }

        boolString = RFIFunctions.EachField(SearchWords4.Text, WordType4.Text);

        if (boolString != string.Empty)
        {
            compoundString = compoundString + boolString + " AND ";
            countOfComponents++;

        }

        boolString = RFIFunctions.EachField(SearchWords5.Text, WordType5.Text);

        if (boolString != string.Empty)
        {
            countOfComponents++;
            compoundString = compoundString + boolString + " AND ";
        }

        if (compoundString.EndsWith(" AND "))
            compoundString = compoundString.Substring(0, compoundString.Length - 5);

        // A lone fragment is trimmed and loses its first and last character, so "(cat)" becomes
        // "cat"; with two or more fragments the ends are kept.
        if (countOfComponents == 1)
        {
            compoundString = compoundString.Trim();
            compoundString = compoundString.Substring(1);
            compoundString = compoundString.Substring(0, compoundString.Length - 1);
        }
        return compoundString;
    }
    #endregion

    #region Process ClearButton Click event handler
    /// <summary>
    /// The WordType boxes keep their values; only the phrases, the page size ("25") and the record
    /// option are reset.
    /// </summary>
    protected void ClearButton_Click(object sender, System.EventArgs e)
    {
        SearchWords1.Text = "";
        SearchWords2.Text = "";
        SearchWords3.Text = "";
        SearchWords4.Text = "";
        SearchWords5.Text = "";
        PageSizeSelection.Text = "25";
        RecordOptions.SelectedIndex = 0;
    }
    #endregion

    public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }

    private string SessionID = "";
}
