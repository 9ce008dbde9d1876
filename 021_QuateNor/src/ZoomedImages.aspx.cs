/*
 * Shows the web-ready images of one catalogue record together with a short list of labelled field
 * values. OnPreInit and Page_Load recover the session from a "+Session=" tail in the query string
 * when the live session is empty or does not match. On postbacks the session tail comes back from
 * the RestartControl text box. RestoreSessionParameters reads session settings and creates the
 * entity, image and settings objects, which Page_Load then uses to load the record by the number
 * that leads the query string. BuildPublicFieldList and AddItem build the fieldList table bound to
 * Repeater2, and the images are bound to Repeater1.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using QuateNor;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.RedInternet;

public class ShowImageView : System.Web.UI.Page
{
    public string fieldLabelLabel = "fieldLabel";
    public string fieldValueLabel = "fieldValue";

    /// <summary>
    /// Artist link setting read from the MainSettings table in RestoreSessionParameters and passed
    /// to every GetLinkField call.
    /// </summary>
    string artistLink = "";

    string imageKey;
    ImagingData images;
    private EntitiesInfo entitiesTable;

    private string mainTable;
    public int recordKey;
    DataDirectoryInfo dataDirectoryInfo;
    string CollectionsStyle;
    public DataTable fieldList;
    private RedInternetFunctions redInternetFunctions;
    bool allowImageContextMenu;
    /// <summary>
    /// Holds the whole query-string tail starting at "+Session=", marker included, e.g.
    /// "+Session=abc", so it can be appended to generated links unchanged.
    /// </summary>
    string SessionID = "";
    string hotSubjects = "";

    bool globalSearch;
    bool generalSubjects;

    Special special;

    public new MasterPage Master
    {
        // Casts the base master so PageTitleHeader can be set; a master of another type makes the
        // cast throw, and Page_Load swallows that.
        get { return (MasterPage)base.Master; }
    }
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // The substring keeps the "+Session=" marker itself; for "123+Session=abc" SessionID
        // becomes "+Session=abc".
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }

        // Rebuilds the session through SQLSession when there is no state at all or when the live
        // session ID does not occur in the tail carried by the URL.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }

        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            // MasterPageFile only takes effect if set during PreInit, which is why the session is
            // restored here and not in Page_Load.
            MasterPageFile = Session["MasterPage"].ToString();
        }
        if (Session["GlobalSearch"] != null)
        {
            globalSearch = (bool)Session["GlobalSearch"];
        }
        if (Session["GeneralSubjectSearch"] != null)
        {
            generalSubjects = (bool)Session["GeneralSubjectSearch"];
        }
    }

    protected System.Web.UI.WebControls.Label ParkName;
    protected System.Web.UI.WebControls.TextBox RestartControl;
    protected System.Web.UI.WebControls.Repeater Repeater1;
    protected System.Web.UI.WebControls.Label message;
    protected System.Web.UI.WebControls.Repeater Repeater2;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // On the first request the session tail is parsed again and saved in RestartControl, so
        // that postbacks can recover it from the form even after the query string changes.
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

        // Must run before the record lookup, because it creates entitiesTable, images and special
        // settings and may replace mainTable.
        RestoreSessionParameters();
        try
        {
            Master.PageTitleHeader = "Zoomed Image(s)";
        }
        catch
        {
        }
        Title = "Zoomed Image(s)";

        // Query strings look like "number+table+Session=tail"; for "123+SERIES+Session=abc" the
        // tail is cut off first, then everything from the first '+', leaving "123".
        string query = Request.QueryString.ToString();
        if (query.IndexOf("+Session=") > -1)
        {
            query = query.Substring(0, query.IndexOf("+Session="));
        }

        if (query.IndexOf("+") > -1)
        {
            query = query.Substring(0, query.IndexOf("+"));
        }

        // Convert.ToInt32 throws on a non-numeric or empty key, so a malformed URL fails here
        // rather than showing "not found".
        recordKey = Convert.ToInt32(query);
        entitiesTable.LoadByPrimaryKey(recordKey);

        if (entitiesTable.MasterEntity.RowCount == 0)
        {
            message.Text = "Item " + recordKey + " not found.";
            message.Visible = true;
            return;
        }

        message.Visible = false;
        BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);

        // Group and series records take their images from the ImageKey column, while every other
        // table uses file_name.
        if (!"GROUP".Equals(mainTable.ToUpper()) && !"SERIES".Equals(mainTable.ToUpper()))
        {
            imageKey = entitiesTable.MasterEntity.DefaultView[0]["file_name"].ToString();
        }
        else
        {
            imageKey = entitiesTable.MasterEntity.DefaultView[0]["ImageKey"].ToString();
        }

        images.LoadByImageKeyWebReady(imageKey);

        Repeater1.DataSource = images.DefaultView;
        Repeater1.DataBind();
    }
    public string GetImageKey(int seq)
    {
        SessionID = RestartControl.Text;
        // Builds the full-image link, e.g. imageKey "A1", seq 2 and SessionID "+Session=x" give
        // "ShowFullImage.aspx?A1~2+Session=x".
        return "ShowFullImage.aspx?" + imageKey + "~" + seq.ToString() + HttpUtility.HtmlAttributeEncode(SessionID);
    }
    public string GetContextMenu()
    {
        // Returns script text that allows or blocks the browser context menu, according to the
        // ContextMenu session setting.
        return allowImageContextMenu ? "return true" : "return false";
    }
    private void RestoreSessionParameters()
    {
        // ParkName, MainTable, DataDirectoryInfo and CollectionsStyle must already be in the
        // session, otherwise these lookups throw.
        ParkName.Text = Session["ParkName"].ToString();

        mainTable = Session["MainTable"].ToString();

        string parameters = Request.QueryString.ToString();
        if (parameters.IndexOf("+Session=") > -1)
        {
            parameters = parameters.Substring(0, parameters.IndexOf("+Session="));
        }

        if (parameters.IndexOf("+") > -1)
        {
            string newTable = parameters;
            // Takes the text after the first '+' with every '+' removed, so "123+SERIES" yields
            // "SERIES"; an empty result leaves the session's MainTable in place.
            newTable = newTable.Substring(newTable.IndexOf("+")).Replace("+", "");
            if (newTable != string.Empty)
            {
                mainTable = newTable;
            }
        }

        dataDirectoryInfo = ((DataDirectoryInfo)Session["DataDirectoryInfo"]);

        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
        hotSubjects = redInternetFunctions.GetTableSettingType("hotsubjects");
        artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
        CollectionsStyle = Session["CollectionsStyle"].ToString();

        // The entity class is chosen from the table name, and its connection string is looked up
        // under that same name.
        entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

        try
        {
            // Convert.ToBoolean turns a missing (null) value into false; only a value that cannot
            // be converted reaches the catch and enables the menu.
            allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]);
        }
        catch
        {
            allowImageContextMenu = true;
        }

        images = new ImagingData();
        SystemOptions.Initialize();
    }

    private void BuildPublicFieldList(System.Data.DataRow theDataRow)
    {
        recordKey = (int)theDataRow["record_id"];
        special = new Special();

        // The special record is loaded only for tables whose name contains "objects", e.g.
        // "objects_eng"; spec_ fields of other tables see an unloaded Special.
        if (mainTable.ToLower().IndexOf("objects") > -1) // In case we use other langages like objects_eng, for example
        {
            special.ConnectionString = dataDirectoryInfo.ConnectionStrings["special"];
            special.LoadByPrimaryKey((int)theDataRow["record_id"]);
        }

        // Archives prefix the setting names with the table, e.g. "FILEUNITField1"; every other
        // style reads plain "Field1".
        string innerDatabase = mainTable;
        if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Archives)
        {
            innerDatabase = "";
        }
        fieldList = new DataTable("fieldList");
        fieldList.Columns.Add("fieldName");
        fieldList.Columns.Add("fieldLabel");
        fieldList.Columns.Add("fieldValue");
        fieldList.Columns.Add("SubField", typeof(int));
        fieldList.Columns.Add("order", typeof(decimal));

        fieldList.DefaultView.Sort = "fieldName";
        fieldList.DefaultView.Table.NewRow();

        // When no Field1 setting exists, a fixed set of fields is chosen by collection style;
        // otherwise the configured list is used.
        if (redInternetFunctions.GetTableParameter("ZoomedImage", innerDatabase + "Field1") == string.Empty)
        {
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
            {
                AddItem("ArchivalTitle", "Title:", theDataRow, 0);
                AddItem("ArchivalNumber", "Archival Number:", theDataRow, 1);
            }
            else
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library || dataDirectoryInfo.CollectionStyle == ECollectionStyle.Bibliography)
                {
                    if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
                    {
                        AddItem("Title", "Title:", theDataRow, 0);
                        AddItem("Author", "Author:", theDataRow, 1);
                        AddItem("Callnbr", "Call Number:", theDataRow, 2);
                    }
                    else
                    {
                        AddItem("Title", "Title:", theDataRow, 0);
                        AddItem("group_nbr", "Collection Number:", theDataRow, 1);
                        AddItem("series_nbr", "Series Number:", theDataRow, 2);
                        AddItem("fileunit_nbr", "File Unit Number:", theDataRow, 3);
                        AddItem("biblio_nbr", "Item Number:", theDataRow, 4);
                    }
                }
                else
                {
                    AddItem("cat_nam", "Object Name", theDataRow, 0);
                    AddItem("cat_nbr", "Catalog Number", theDataRow, 1);
                    AddItem("artist", "Artist/Maker", theDataRow, 2);
                    AddItem("material", "Material", theDataRow, 3);
                    AddItem("categ_16", "Manufact. Date", theDataRow, 4);
                }
        }
        else
        {
            // Reads Field1, Field2 and so on until a setting is empty; each entry is
            // "column:label", e.g. "cat_nam:Object Name".
            decimal counter = 1;
            while (true)
            {
                string theData = redInternetFunctions.GetTableParameter("ZoomedImage", innerDatabase + "Field" + counter.ToString());
                if (theData == string.Empty)
                {
                    break;
                }

                StringCollection theResults = RedString.SplitToCollection(theData, ":");
                // Entries that do not split into exactly two parts are skipped, but the counter
                // still advances, so later fields keep their configured position.
                if (theResults.Count == 2)
                {
                    AddItem(theResults[0], theResults[1], theDataRow, counter);
                }
                counter = counter + 1;
            }
        }

        // Display order follows the sequence numbers passed to AddItem, not the field names used
        // for the earlier sort.
        fieldList.DefaultView.Sort = "order";
        Repeater2.DataSource = fieldList.DefaultView;
        Repeater2.DataBind();
    }

    private string ArchivalNumber(System.Data.DataRow theDataRow)
    {
        // - Collection Level   n....
        if (Object.Equals(mainTable, "GROUP"))
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(),
                "", "", "");

        // - Series Level   n....  -  n.
        if (Object.Equals(mainTable, "SERIES"))
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(),
                theDataRow["SERIES_NBR"].ToString(), "", "");

        // - File Unit Level   n....  -  n.  -  n.
        if (Object.Equals(mainTable, "FILEUNIT"))
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(),
                theDataRow["SERIES_NBR"].ToString(),
                theDataRow["FILEUNIT_NBR"].ToString(), "");

        // - Item Level   n....  -  n.  -  n.  -  n.
        if (Object.Equals(mainTable, "BIBLIO"))
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(),
            theDataRow["SERIES_NBR"].ToString(),
            theDataRow["FILEUNIT_NBR"].ToString(),
            theDataRow["BIBLIO_NBR"].ToString());

        // Library
        if (Object.Equals(mainTable, "LIBRARY"))
            return theDataRow["Callnbr"].ToString();

        return "";
    }

    private string getTitleFieldName()
    {
        // Maps the archive or library table to its title column; other tables give an empty name.
        if (Object.Equals(mainTable, "GROUP"))
            return "GROUP_NAM";

        if (Object.Equals(mainTable, "SERIES"))
            return "SERIES_NAM";

        if (Object.Equals(mainTable, "FILEUNIT") || Object.Equals(mainTable, "BIBLIO") || Object.Equals(mainTable, "LIBRARY"))
            return "TITLE";

        return "";
    }

    private void AddItem(string FieldName, string FieldLabel, System.Data.DataRow theDataRow, decimal seq)
    {
        System.Data.DataRow theRow = fieldList.DefaultView.Table.NewRow();
        theRow["fieldName"] = FieldName;
        theRow["fieldLabel"] = FieldLabel;
        theRow["SubField"] = -1;


        // A name containing " __" carries a subfield index: part 0 is the real column and part 1
        // the index; a failed parse leaves SubField at -1, meaning the whole value.
        if (FieldName.IndexOf(" __") > -1)
        {
            theRow["fieldName"] = FormattedMemoTools.GetSubFieldValue(FieldName, 0);
            try
            {
                theRow["SubField"] = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(FieldName, 1));
            }
            catch
            {
            }
        }

        string fieldValue = "";
        // ArchivalNumber is a computed field, not a column, so it bypasses the subfield, link and
        // line-break handling below.
        if (Object.Equals(FieldName, "ArchivalNumber"))
        {
            theRow["fieldValue"] = ArchivalNumber(theDataRow);
        }
        else
        {
            try
            {
                if (FieldName.ToLower().StartsWith("spec_"))
                {
                    // spec_ fields come from the first row of the special record, or are empty
                    // when it has no rows.
                    fieldValue = (special.DefaultView.Count > 0
                    ? special.DefaultView[0][FieldName] : "").ToString();
                    fieldValue = fieldValue.Replace(System.Environment.NewLine, "<br />");
                }
                else
                {
                    // Uses the column name with any subfield part already removed.
                    fieldValue = (theDataRow[theRow["FieldName"].ToString()].ToString());
                }
            }
            catch
            {
                // Any failure while reading the value, such as a missing column, falls back to the
                // archival number, which is empty for tables it does not know.
                fieldValue = ArchivalNumber(theDataRow);
            }

            if ((int)theRow["SubField"] > -1)
            {
                fieldValue = FormattedMemoTools.GetSubFieldValue(fieldValue, (int)theRow["SubField"]);
            }

            // GetLinkField may wrap the value in search links; the remaining " __" markers are
            // then turned into spaces.
            fieldValue = QuateNor.RFIFunctions.GetLinkField(fieldValue, hotSubjects, FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ");
            fieldValue = fixSearch(fieldValue);

            // Line breaks become HTML breaks because the value is shown as markup.
            theRow["fieldValue"] = fieldValue.Replace(System.Environment.NewLine, "<br />");

        }
        theRow["order"] = seq;
        fieldList.DefaultView.Table.Rows.Add(theRow);
    }

    private string fixSearch(string fieldValue)
    {
        // For archives, search links are sent to the all-levels results page, the "__table" suffix
        // is removed and the session is set to search every level.
        if (fieldValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
        {
            fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
            fieldValue = fieldValue.Replace("__" + mainTable, "");
            Session["RecordOptions"] = "Select all records All Levels";
        }

        return fixLinkField(fieldValue);
    }

    private string fixLinkField(string linkField)
    {
        SessionID = RestartControl.Text;
        string theLinkField = linkField;
        // Inserts the encoded session tail just before the closing quote of the href, e.g. `<a
        // href = "X.aspx?y" Title=` becomes `<a href = "X.aspx?y+Session=abc" Title=`.
        if (theLinkField.IndexOf("<a href = ") > -1)
        {
            theLinkField = theLinkField.Replace("\" Title=", HttpUtility.HtmlAttributeEncode(SessionID) + "\" Title=");
        }
        return theLinkField;
    }
}
