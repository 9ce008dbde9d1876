/*
 * Shows one Artist record as a list of labels and values. OnPreInit and Page_Load recover the
 * session id from a "+Session=" suffix in the query string and restore the session from SQL
 * storage when it is empty or belongs to another id; the id is then kept in the RestartControl
 * text box across postbacks. Page_Load turns the rest of the query string into a record key, and
 * RestoreSessionParameters rebuilds the per-request objects from session values. On the first
 * request the record is loaded and BuildPublicFieldList fills a DataTable that is bound to
 * Repeater2. The session is written back to storage at the end of every load, except a first load
 * whose record is missing.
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
using Alvavik.SystemFramework;

public partial class ShowArtist : System.Web.UI.Page
{
    private string imageKey;
    private ImagingData images;
    private EntitiesInfo entitiesTable;
    private string mainTable;
    private DataDirectoryInfo dataDirectoryInfo;
	/// <summary>
	/// Starts as the key cut from the query string; BuildPublicFieldList replaces it with the
	/// record's author_nam value.
	/// </summary>
	public string recordKey;
    private string CollectionsStyle;
    private string SortBy;
    private List<string> Sorts;
    private StringCollection orderBy;
    private List<StringCollection> OrderBy;
    /// <summary>
    /// One row per displayed field, holding its name, HTML label, value, display order and source
    /// table; it is built only on the first request.
    /// </summary>
    public DataTable fieldList;
    /// <summary>
    /// True when the query string contains a "+"; it decides whether RecordKeyID is filled from the
    /// query string or from the record.
    /// </summary>
    private bool SearchResults = false;
    private DataTable RecordList;
    private RedInternetFunctions redInternetFunctions;
    private bool allowImageContextMenu;
    private string hotSubjects;
    /// <summary>
    /// These match the label and value column names of fieldList and are public so the page can
    /// read them.
    /// </summary>
    public string fieldLabelLabel = "fieldLabel";
    public string fieldValueLabel = "fieldValue";
    private bool useIcons = true;
    private bool globalSearch = false;
    private string artistLink = "";
    private MediaData mediaData;
    private bool generalSubjects = false;
    private string SessionID = "";

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // The session id is everything from "+Session=" to the end of the query string, marker
        // included, so it can be appended unchanged to outgoing URLs as GetImageKey does.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        // Restores from SQL storage when there is no live session data or the current session's id
        // does not occur inside the carried id; RestoreSession may rewrite SessionID through the
        // ref argument.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);
        // The master page is chosen here because ASP.NET lets MasterPageFile change only during
        // PreInit.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
            MasterPageFile = Session["MasterPage"].ToString();
        if (Session["GlobalSearch"] != null)
            globalSearch = (bool)Session["GlobalSearch"];
        if (Session["GeneralSubjectSearch"] != null)
            generalSubjects = (bool)Session["GeneralSubjectSearch"];
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first request the id is recovered again and parked in RestartControl; on
        // postbacks the text box, posted back with the form, is the source instead.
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
        Title = "Detail Record";// Placed here so that the title stays the same when posting back to the server
        try
        {
            // The Master cast or the property set can throw, for example with a master page of
            // another type; the error is ignored so the page still renders.
            Master.PageTitleHeader = "Detail Record";
        }
        catch { }
        // The query string is rewritten before the key is cut out: "&&" and "--" become spaces, a
        // few percent-escapes are decoded and "%3f" is dropped, so "A--B+Session=x" yields the key
        // "A B".
        string qs = Request.QueryString.ToString();
        qs = qs.Replace("&&", " ");
        qs = qs.Replace("--", " ");
        qs = qs.Replace("%2c", ",");
        qs = qs.Replace("%40%40", "\"");
        qs = qs.Replace("%3a", ":");
        qs = qs.Replace("%3f", "");
        // A "+" separates the key from trailing parameters; without one the whole rewritten string
        // is the key.
        if (qs.IndexOf("+") > -1)
        {
            recordKey = qs.Substring(0, qs.IndexOf("+"));
            // Set only on the first request so that a postback keeps the text box's current value.
            if (!IsPostBack)
                RecordKeyID.Text = recordKey;
            SearchResults = true;
        }
        else
        {
            recordKey = qs;
        }
        // Must run before the lookup below because it creates entitiesTable and sets its
        // connection string.
        RestoreSessionParameters();
        if (!IsPostBack)
        {
            entitiesTable.LoadByReadablePrimaryKey(recordKey);
            if (entitiesTable.MasterEntity.RowCount == 0)
            {
                // The key comes from the request, so it is HTML-encoded before display; returning
                // here also skips SaveSession.
                this.message.Text = "Item " + HttpUtility.HtmlEncode(recordKey.ToString()) + " not found.";
                this.message.Visible = true;
                return;
            }
            else
            {
                this.message.Visible = false;
                BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);
            }
        }
        // Persists the session under the carried id so later requests can restore it.
        SQLSession.SaveSession(SessionID, Session);
    }

    public MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }
    /// <summary>
    /// Returns JavaScript text for the markup to use as a context-menu handler result; "return
    /// false" blocks the browser menu.
    /// </summary>
    public string GetContextMenu()
    {
        if (this.allowImageContextMenu)
            return "return true";
        else
            return "return false";
    }
    private void RestoreSessionParameters()
    {
        // Session values here are dereferenced or cast without checks, so ParkName,
        // CollectionsStyle and DataDirectoryInfo must already be in the session or this throws.
        ParkName.Text = Session["ParkName"].ToString();
        // mainTable is fixed to Artist here, whereas ShowMarc reads the table name from the
        // session.
        mainTable = "Artist";
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
        hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");
        CollectionsStyle = Session["CollectionsStyle"].ToString();
        Sorts = (List<string>)Session["Sorts"];
        OrderBy = (List<StringCollection>)Session["Orders"];
        orderBy = (StringCollection)Session["OrderBy"];
        entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        try
        {
            // A value Convert.ToBoolean cannot parse falls back to allowing the menu; a missing
            // key gives false.
            allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
        }
        catch
        {
            allowImageContextMenu = true;
        }
        images = new ImagingData();
        SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);
    }
    /// <summary>
    /// Builds the thumbnail URL from imageKey, "~", the sequence number and the session suffix, so
    /// seq 3 gives "...~3+Session=..."; SessionID is re-read from RestartControl so the suffix
    /// matches the one kept across postbacks.
    /// </summary>
    public string GetImageKey(int seq)
    {
        SessionID = RestartControl.Text;
        return "ShowThumbnail.aspx?" + imageKey + "~" + seq.ToString() + SessionID;
    }
    private void BuildPublicFieldList(DataRow theDataRow)
    {
        // Replaces the query-derived key with the record's author_nam, the same column later shown
        // in RecordKeyID.
        this.recordKey = theDataRow["author_nam"].ToString();
        Alvavik.BusinessHybrid.Special specialData = new Special();
        // The special record is loaded only when the main table name contains "objects"; otherwise
        // the special loop below finds no view rows and is skipped.
        if (mainTable.ToLower().IndexOf("objects") > -1)
        {
            specialData.ConnectionString = dataDirectoryInfo.ConnectionStrings["special"];
            specialData.LoadByPrimaryKey((int)theDataRow["record_id"]);
        }
        // Icons are on only when the setting equals "yes" in any letter case; an empty or other
        // value turns them off.
        string s = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
        if (s == string.Empty)
            useIcons = false;
        if (s.ToLower() == "yes")
            useIcons = true;
        else
            useIcons = false;

        // Build field list
        fieldList = new DataTable("fieldList");
        fieldList.Columns.Add("fieldName");
        fieldList.Columns.Add("fieldLabel");
        fieldList.Columns.Add("fieldValue");
        fieldList.Columns.Add("order", typeof(decimal));
        fieldList.Columns.Add("tableName");
        // Sorting on fieldName lets DefaultView.Find detect a field that is already in the list,
        // because Find searches the view's sort column.
        fieldList.DefaultView.Sort = "fieldName";
        // Without a Field1 entry in the Detail<table>View section, every labelled metadata field
        // is shown; otherwise only the fields listed in that section are shown, in their listed
        // order.
        if (redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field1") == string.Empty)
        {
            foreach (Alvavik.BusinessHybrid.FieldMetadataManager fld in dataDirectoryInfo[mainTable].FieldData.FieldMetadataManagerSortedList.Values)
            {
                // Skips fields that have a SkipFor value, have no label, are already listed, or
                // contain "SORTABLE" in the name.
                if (fld.SkipFor == string.Empty && fld.FieldLabel != string.Empty && fieldList.DefaultView.Find(fld.FieldName) == -1 && fld.FieldName.IndexOf("SORTABLE") == -1)
                {
                    try
                    {
                        DataRow fieldRow = fieldList.DefaultView.Table.NewRow();
                        fieldRow["fieldName"] = fld.FieldName;
                        fieldRow["tableName"] = fld.TableName;
                        // Text from the first "(" on is dropped from the label, so "Born (year)"
                        // becomes "Born:&nbsp;&nbsp;".
                        int x = fld.FieldLabel.IndexOf("(");
                        if (x > -1)
                            fieldRow["fieldLabel"] = fld.FieldLabel.Substring(0, x).Trim() + ":&nbsp;&nbsp;";
                        else
                            fieldRow["fieldLabel"] = fld.FieldLabel.Trim() + ":&nbsp;&nbsp;";
                        // A missing column or a failing GetLinkField call throws, and the empty
                        // catch skips just this field; " __" in the result is reduced to a single
                        // space.
                        string FieldValue = theDataRow[fld.FieldName].ToString();
                        FieldValue = RFIFunctions.GetLinkField(FieldValue, hotSubjects, fld.FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ");
                        fieldRow["fieldValue"] = FieldValue;
                        fieldRow["order"] = fld.FieldOrder;
                        fieldList.DefaultView.Table.Rows.Add(fieldRow);
                    }
                    catch { }
                }
            }
            // add data from special table to end of fieldList
            if (specialData.DefaultView != null && specialData.DefaultView.Count > 0)
                foreach (Alvavik.BusinessHybrid.FieldMetadataManager fld in dataDirectoryInfo["special"].FieldData.FieldMetadataManagerSortedList.Values)
                {
                    // Same filters as above; because names are checked against the shared list, a
                    // field already taken from the main table is not repeated.
                    if (fld.SkipFor == string.Empty && fld.FieldLabel != string.Empty && fieldList.DefaultView.Find(fld.FieldName) == -1 && fld.FieldName.IndexOf("SORTABLE") == -1)
                    {
                        try
                        {
                            DataRow fieldRow = fieldList.DefaultView.Table.NewRow();
                            fieldRow["fieldName"] = fld.FieldName;
                            fieldRow["tableName"] = fld.TableName;
                            int x = fld.FieldLabel.IndexOf("(");
                            if (x > -1)
                                fieldRow["fieldLabel"] = fld.FieldLabel.Substring(0, x).Trim() + ":&nbsp;&nbsp;";
                            else
                                fieldRow["fieldLabel"] = fld.FieldLabel.Trim() + ":&nbsp;&nbsp;";
                            // Special values skip GetLinkField and are only cleaned of " __".
                            fieldRow["fieldValue"] = specialData.DefaultView[0][fld.FieldName].ToString().Replace(" __", " ");
                            fieldRow["order"] = fld.FieldOrder;
                            fieldList.DefaultView.Table.Rows.Add(fieldRow);
                        }
                        catch { }
                    }
                }
        }
        else
        {
            // process the fields listed in the detail view parameters
            int j = 1;
            while (true)
            {
                try
                {
                    // Reads Field1, Field2 and so on until an entry is empty; each entry is
                    // "name:label" with an optional ":table", so "author_nam:Name" gives label
                    // "Name:&nbsp;&nbsp;", table mainTable and order 1.
                    string s1 = this.redInternetFunctions.GetTableParameter("Detail" + mainTable.Trim() + "View", "Field" + j.ToString());
                    if (s1 == string.Empty)
                        break;
                    StringCollection sc1 = RedString.SplitToCollection(s1, ":");
                    // Entries with fewer than two parts are ignored, but j still advances, so each
                    // order number stays equal to the entry's position.
                    if (sc1.Count > 1)
                    {
                        DataRow fieldRow1 = fieldList.DefaultView.Table.NewRow();
                        fieldRow1["fieldName"] = sc1[0];
                        fieldRow1["fieldLabel"] = sc1[1] + ":&nbsp;&nbsp;";
                        if (sc1.Count > 2)
                            fieldRow1["tableName"] = sc1[2];
                        else
                            fieldRow1["tableName"] = mainTable.Trim();
                        fieldRow1["order"] = Convert.ToDecimal(j);
                        // A table part of "special" takes the value from the special record
                        // instead of the main row.
                        if (fieldRow1["tableName"].ToString().ToLower() == "special")
                        {
                            string FieldValue = specialData.DefaultView[0][sc1[0]].ToString();
                            FieldValue = RFIFunctions.GetLinkField(specialData.DefaultView[0][sc1[0]].ToString(), hotSubjects, sc1[0], dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ");
                            fieldRow1["fieldValue"] = FieldValue;
                        }
                        else
                        { 
                            string FieldValue = theDataRow[sc1[0]].ToString();
                            FieldValue = RFIFunctions.GetLinkField(theDataRow[sc1[0]].ToString(), hotSubjects, sc1[0], dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ");
                            fieldRow1["fieldValue"] = FieldValue;
                        }
                        fieldList.DefaultView.Table.Rows.Add(fieldRow1);
                    }
                }
                catch
                {
                }
                // Advancing outside the try keeps the loop moving after a field fails.
                j++;
            }
        }
        // The display sequence comes from the order column: metadata order in the first branch,
        // entry position in the second.
        fieldList.DefaultView.Sort = "order";
        // Without a "+" in the query, RecordKeyID receives the author name and SortKey receives
        // the value of the first session OrderBy column, when one is set.
        if (!SearchResults)
        {
            this.RecordKeyID.Text = theDataRow["author_nam"].ToString();
            if (orderBy != null)
                SortKey.Text = theDataRow[orderBy[0]].ToString();
        }
        Repeater2.DataSource = fieldList.DefaultView;
        Repeater2.DataBind();

    }
   

}
