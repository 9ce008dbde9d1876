/*
 * Shows the MARC rows stored for one record of the session's main table, with subfield markers
 * stripped out. Session recovery and saving use the same "+Session=" suffix and RestartControl
 * scheme as ShowArtist. Page_Load parses a numeric key and an optional "specialinterest" flag, and
 * RestoreSessionParameters reloads the settings and picks a result list. On the first request the
 * key may be mapped through that list, and the marcfmt rows are queried, cleaned and bound to
 * Repeater2. GetImageView relies on getMedia to find a PDF media file, and BackToList returns to
 * search or browse results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.RedInternet;
using System.Collections.Specialized;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using QuateNor;

public partial class ShowMarc : System.Web.UI.Page
{
    private MarcfmtData marcTable;
    private string mainTable;
    private DataDirectoryInfo dataDirectoryInfo;
	/// <summary>
	/// Parsed from the query string; on a first request from results it is a row position until it
	/// is mapped to that row's record_ID.
	/// </summary>
	public int recordKey;
    private string CollectionsStyle;
    private string SortBy;
    private List<string> Sorts;
    private StringCollection orderBy;
    private List<StringCollection> OrderBy;
    public DataTable fieldList;
    private bool SearchResults = false;
    private DataTable RecordList;
    private RedInternetFunctions redInternetFunctions;
    private bool allowImageContextMenu;
    private string hotSubjects;
    /// <summary>
    /// Column names the markup reads from each marcfmt row; marc_fld is the column cleaned in
    /// Page_Load.
    /// </summary>
    public string fieldLabelLabel = "header";
    public string fieldValueLabel = "marc_fld";
    private bool useIcons = true;
    private bool globalSearch = false;
    private string artistLink = "";
    private MediaData mediaData;
    private bool showClickImage = false;
    private bool generalSubjects=false;
    private string SessionID = "";
    /// <summary>
    /// Set when the second "+"-separated query part is "specialinterest", which selects the
    /// SpecialInterest list instead of RecordList.
    /// </summary>
    private bool fromSpecialInterest = false;

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
            MasterPageFile = Session["MasterPage"].ToString();
        if (Session["GlobalSearch"] != null)
            globalSearch = (bool)Session["GlobalSearch"];
        if (Session["GeneralSubjectSearch"] != null)
            generalSubjects = (bool)Session["GeneralSubjectSearch"];
    }
   
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                SQLSession.RestoreSession(ref  SessionID, Session);
            RestartControl.Text = SessionID;
        }
        else
            SessionID = RestartControl.Text;
        Title = "MARC Record";// Placed here so that the title stays the same when posting back to the server
        try
        {
            Master.PageTitleHeader = "MARC Record";
        }
        catch { }
        // The query is split on "+", so "5+SpecialInterest+Session=x" gives key 5 and sets
        // fromSpecialInterest; Convert.ToInt32 throws if the first part is not an integer.
        string qs = Request.QueryString.ToString();
        if (qs.IndexOf("+") > -1)
        {
            var query = qs;
            char[] delimiterChars = { '+'};
            string[] words = query.Split(delimiterChars);
            recordKey = Convert.ToInt32(words[0]);
            if (!IsPostBack)
                RecordKeyID.Text = recordKey.ToString();
            SearchResults = true;
            if (words.Length > 1 && words[1].ToLower() == "specialinterest")
                fromSpecialInterest = true;
        }
        else
        {
            // Without a "+", the whole query string must be the integer key.
            recordKey = Convert.ToInt32(Request.QueryString.ToString());
        }
        // Must follow the parsing because it chooses the result list from SearchResults and
        // fromSpecialInterest.
        RestoreSessionParameters();
        if (!IsPostBack)
        {
            // From a result list the key is a row position in its default view, so key 5 becomes
            // the record_ID of row 5; this mapping runs only on the first request.
            if (SearchResults && RecordList != null)
                recordKey = (int)RecordList.DefaultView[recordKey]["record_ID"];
            // Loads the rows where Record_id equals the key AND RelatedTable equals the main table
            // name.
            marcTable.Where.Record_id.Value = recordKey;
            marcTable.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            marcTable.Where.RelatedTable.Value = mainTable;
            marcTable.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
            marcTable.Where.RelatedTable.Conjuction = WhereParameter.Conj.And;
            marcTable.Query.Load();
            if (marcTable.DefaultView.Count == 0)
            {
                this.message.Text = "Item " + recordKey.ToString() + " not found.";
                this.message.Visible = true;
                return;
            }
            else
            {
                // Cleans every marc_fld in the loaded table before binding, so the repeater shows
                // the text without subfield codes.
                foreach (DataRow dr in marcTable.DefaultView.Table.Rows)
                    dr["marc_fld"] = removeSubFieldMarkers (dr["marc_fld"].ToString());
                this.message.Visible = false;
                BuildPublicFieldList();
            }
        }
        SQLSession.SaveSession(SessionID, Session);
    }

    /// <summary>
    /// Each "$" followed by a character other than "$" is dropped together with that character and
    /// replaced by one space, except at the start: "$aSmith,$bJohn" becomes "Smith, John". A
    /// doubled "$" copies the first one and lets the second start a marker, so "$$a" gives "$ ".
    /// </summary>
    private object removeSubFieldMarkers(string marcData)
    {
        
        string result = "";
        for (int i = 0; i < marcData.Length; i++)
        {
            if (marcData.Substring(i, 1) == "$" && marcData.Substring(i + 1, 1) != "$")
            {
                if (result.Length > 0)
                    result += " ";
                i++;
            }
            else
                result += marcData.Substring(i, 1);
        }
        return result;


    }
    public string GetContextMenu()
    {
        if (this.allowImageContextMenu)
            return "return true";
        else
            return "return false";
    }
    private void RestoreSessionParameters()
    {
        // The result list is read only when the page is reached from results; the other session
        // values must exist, since they are dereferenced or cast without checks.
        if (SearchResults)
        {
            if (fromSpecialInterest)
                RecordList = (DataTable)Session["SpecialInterest"];
            else
                RecordList = (DataTable)Session["RecordList"];
        }
        ParkName.Text = Session["ParkName"].ToString();
        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
        hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");
        string s = redInternetFunctions.GetTableParameter("MainSettings", "ShowClickImage");
        // Only "yes" in any letter case enables the click image; artistLink is read as it stands.
        if (s.ToLower() == "yes")
            showClickImage = true;
        artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");

        CollectionsStyle = Session["CollectionsStyle"].ToString();
        Sorts = (List<string>)Session["Sorts"];
        OrderBy = (List<StringCollection>)Session["Orders"];
        orderBy = (StringCollection)Session["OrderBy"];
        marcTable = new MarcfmtData();
        // MARC rows come from the marcfmt connection rather than from the main table's connection.
        marcTable.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcfmt"];
        try
        {
            allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
        }
        catch
        {
            allowImageContextMenu = true;
        }
        SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);
    }
   
    private void BuildPublicFieldList()
    {
        // Takes the loaded row's record_id, which after the filtered query equals the requested
        // id.
        this.recordKey = (int)marcTable.DefaultView[0]["record_id"];
        string s = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
        if (s == string.Empty)
            useIcons = false;
        if (s.ToLower() == "yes")
            useIcons = true;
        else
            useIcons = false;
        Repeater2.DataSource = marcTable.DefaultView;
        Repeater2.DataBind();
    }
    /// <summary>
    /// For archive collections, links to SearchResults.aspx are pointed at
    /// ArchivesAllLevelsResults.aspx, "__" plus mainTable is removed and RecordOptions is set to
    /// all levels; fixLinkField then adds the session suffix.
    /// </summary>
    private string fixSearch(string fieldValue)
    {
        if (fieldValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
        {
            fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
            fieldValue = fieldValue.Replace("__" + mainTable, "");
            Session["RecordOptions"] = "Select all records All Levels";
        }
        return fixLinkField(fieldValue);
    }
    /// <summary>
    /// When the text holds an anchor written as "&lt;a href = ", the session suffix is inserted
    /// before every "\" Title=", which is the end of the href value, so "x.aspx?q\" Title=" becomes
    /// "x.aspx?q+Session=...\" Title=".
    /// </summary>
    private string fixLinkField(string linkField)
    {
        SessionID = RestartControl.Text;
        string s = linkField;
        if (s.IndexOf("<a href = ") > -1)
            s = s.Replace("\" Title=", SessionID + "\" Title=");
        return s;
    }
    /// <summary>
    /// Loads media rows for this record from the table named in Session["SearchTable"] whose
    /// OriginalPath contains ".pdf" and whose Properties do not match "% [_][_]n%", where [_] is a
    /// literal underscore in a SQL LIKE pattern; any error is swallowed.
    /// </summary>
    private void getMedia()
    {
        try
        {
            mediaData = new MediaData();
            string tableName = Session["SearchTable"].ToString().Trim();
            mediaData.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
            mediaData.Where.WhereClauseReset();
            mediaData.Query.AddResultColumn("RelatedTable");
            mediaData.Query.AddResultColumn("OriginalPath");
            mediaData.Query.AddResultColumn("MediaSequence");
            mediaData.Query.AddResultColumn("Record_id");
            mediaData.Where.RelatedTable.Value = tableName;
            mediaData.Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            mediaData.Where.Record_id.Value = recordKey;
            mediaData.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            mediaData.Where.Record_id.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            mediaData.Where.OriginalPath.Value = "%.pdf%";
            mediaData.Where.OriginalPath.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            mediaData.Where.OriginalPath.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            mediaData.Where.Properties.Value = "% [_][_]n%";
            mediaData.Where.Properties.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotLike;
            mediaData.Where.Properties.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            mediaData.Query.Load();
        }
        catch
        {
        }
    }
    /// <summary>
    /// Without icons this returns the ShowImageView URL with the key and session suffix. With icons
    /// it reloads media when none is cached or the cached first row belongs to another record, and
    /// returns the first match's InternetFilePath, or an empty string when none is found.
    /// </summary>
    public string GetImageView()
    {
        SessionID = RestartControl.Text;
        if (useIcons == false)
            return "ShowImageView.aspx?" + recordKey.ToString() + SessionID;
        if (useIcons == true)
        {
            if (mediaData == null || (mediaData.DefaultView.Count > 0 && (int)mediaData.DefaultView[0]["record_id"] != recordKey))
                getMedia();
            if (mediaData.DefaultView.Count > 0)
                return mediaData.InternetFilePath;
        }
        return "";
    }
    /// <summary>
    /// Both buttons share BackToList.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        BackToList();
    }
    /// <summary>
    /// From results this returns to SearchResults.aspx with the key text and session suffix;
    /// otherwise it stores SortKey and recordKey minus one as browse start values and picks the
    /// archives or standard browse page by collection style.
    /// </summary>
    protected void BackToList()
    {
        if (SearchResults)
            Response.Redirect("SearchResults.aspx?+" + RecordKeyID.Text + SessionID);
        else
        {
            Session["StartWith"] = SortKey.Text;
            Session["StartWithQualifier"] = (int)recordKey - 1;
            if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Archives)
                Response.Redirect("BrowseResults.aspx?" + SessionID);
            else
                Response.Redirect("ArchivesBrowseResults.aspx?" + SessionID);
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        BackToList();
    }

    public MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }
}
