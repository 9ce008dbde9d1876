/*
 * Shows a zoomed view of one catalog record. The record key comes from the query string, and the
 * record is loaded from the table named in session or from a table given after "+" in the query
 * string. Its first web-ready image is bound to Repeater1 and a configurable list of labelled
 * field values to Repeater2. Session state is recovered from a "+Session=" suffix through
 * SQLSession.RestoreSession, both in OnPreInit and again in Page_Load. The ID is kept in the
 * RestartControl text box across postbacks and appended to the image and search links built here.
 * A drop-down of items from a supplemental list sets a purchase link when its selection changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

using System.Collections.Specialized;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Supplementals;

using QuateNor;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archives;
using MyGeneration.dOOdads;

 
 
public class ShowStore : System.Web.UI.Page
{
    /// <summary>
    /// Holds the "+Session=..." suffix that is appended verbatim to links. It starts empty, and
    /// extraction from the query string only happens while it is still empty.
    /// </summary>
    string SessionID = "";
    string imageKey;
    ImagingData images;
    EntitiesInfo entitiesTable ;
    string mainTable;
    /// <summary>
    /// First parsed from the query string, then replaced by the loaded row's record_id in
    /// BuildPublicFieldList.
    /// </summary>
    public int recordKey;
    DataDirectoryInfo dataDirectoryInfo;
    string CollectionsStyle;
    public DataTable fieldList;
    RedInternetFunctions redInternetFunctions;
    public string fieldLabelLabel = "fieldLabel";
    public string fieldValueLabel = "fieldValue";
    bool allowImageContextMenu;
    string hotSubjects;
    string artistLink = "";
    bool globalSearch = false;
    bool generalSubjects = false;
    Special special;
    SupplementalDataBase supp;

    protected System.Web.UI.WebControls.Label ParkName;
    protected System.Web.UI.WebControls.TextBox RestartControl;
    protected System.Web.UI.WebControls.Repeater Repeater1;
    protected System.Web.UI.WebControls.Label message;
    protected System.Web.UI.WebControls.DropDownList DropDownItems;
    protected System.Web.UI.WebControls.HyperLink HyperLinkBuy;
    protected System.Web.UI.WebControls.Repeater Repeater2;
    

    /// <summary>
    /// Casts the base master so the page can reach PageTitleHeader. The cast throws for another
    /// master type, and the try/catch around the title in Page_Load absorbs that.
    /// </summary>
    public new MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }

    /// <summary>
    /// MasterPageFile can only be set during PreInit, so the session must be restored here before
    /// MasterPage, GlobalSearch and GeneralSubjectSearch are read from it.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // recover SessionID
        if (this.Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            // Keeps everything from "+Session=" to the end; for example,
            // "1234+OBJECTS+Session=abc" gives "+Session=abc".
            SessionID = this.Request.QueryString.ToString().Substring(this.Request.QueryString.ToString().IndexOf("+Session="));
        }

        // if session variables not restored, try again
        if (this.Session == null || this.Session.Count < 1 ||
            !SessionID.Contains(this.Session.SessionID))
        {
            SQLSession.RestoreSession(ref SessionID, this.Session);
        }

        if (this.Session["MasterPage"] != null && this.Session["MasterPage"].ToString() != string.Empty)
        {
            this.MasterPageFile = this.Session["MasterPage"].ToString();
        }
        // The (bool) casts throw if these keys hold anything other than a boolean.
        if (this.Session["GlobalSearch"] != null)
        {
            globalSearch = (bool)this.Session["GlobalSearch"];
        }

        if (this.Session["GeneralSubjectSearch"] != null)
        {
            generalSubjects = (bool)this.Session["GeneralSubjectSearch"];
        }
    }
    /// <summary>
    /// On a first load it recovers SessionID and stores it in RestartControl, and on a postback it
    /// reads it back from there. It then restores the page fields, parses the key, loads the
    /// record, builds the field list and binds only the first image.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // save/restore the sessionID verify against session contents
        if (!this.IsPostBack)
        {
            if (this.Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = this.Request.QueryString.ToString().Substring(this.Request.QueryString.ToString().IndexOf("+Session="));
            }
 
            // if session variables not restored, try again
            if (this.Session == null || this.Session.Count < 1 ||
                !SessionID.Contains(this.Session.SessionID))
            {
                SQLSession.RestoreSession(ref SessionID, this.Session);
            }
     
            RestartControl.Text = SessionID;
 
        }else {
            SessionID = RestartControl.Text;
        }
 
 
        // Must run before the record load, because it sets mainTable and creates entitiesTable and
        // images.
        RestoreSessionParameters();

        try
        {
            this.Master.PageTitleHeader = "Zoomed Image(s)";
        }
        catch
        {
        }
        Title = "Zoomed Image(s)";

        // The key is the text before "+Session=" and before any "+", so "1234+OBJECTS+Session=abc"
        // gives 1234; non-numeric text makes Convert.ToInt32 throw.
        string qString = this.Request.QueryString.ToString();
        if (qString.IndexOf("+Session=") > -1)
        {
            qString = qString.Substring(0, qString.IndexOf("+Session="));
        }
        if (qString.IndexOf("+") > -1)
        {
            qString = qString.Substring(0, qString.IndexOf("+"));
        }
        recordKey = Convert.ToInt32(qString);
 
        entitiesTable.LoadByPrimaryKey(recordKey);
       
        // An unknown key shows a message and stops before any field list or image is bound.
        if (entitiesTable.MasterEntity.RowCount == 0)
        {
            message.Text = "Item " + recordKey + " not found.";
            message.Visible = true;
            return;
        }

        message.Visible = false;
        BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);

        // GROUP and SERIES records take their image key from ImageKey; every other table uses
        // file_name.
        if (!mainTable.ToUpper().Equals("GROUP") && !mainTable.ToUpper().Equals("SERIES"))
        {
            this.imageKey = entitiesTable.MasterEntity.DefaultView[0]["file_name"].ToString();
        }
        else
        {
            this.imageKey = entitiesTable.MasterEntity.DefaultView[0]["ImageKey"].ToString();
        }
        images.LoadByImageKeyWebReady(this.imageKey);
        // Rows after the first are marked deleted, and the default view hides deleted rows, so
        // Repeater1 shows only the first image.
        int cnt = 0;
        foreach (System.Data.DataRow r in images.DefaultView.Table.Rows)
        {
            if (cnt > 0)
            {
                r.Delete();
            }
            cnt++;
        }

        this.Repeater1.DataSource = this.images.DefaultView;
        this.Repeater1.DataBind();
    }
    /// <summary>
    /// Builds a ShowFullImage.aspx link from the image key, "~", the sequence and the session
    /// suffix. For example, key A12, sequence 2 and "+Session=abc" give
    /// "ShowFullImage.aspx?A12~2+Session=abc".
    /// </summary>
    public string GetImageKey(int seq)
    {
        // make sure the SessionID is preserved even when called in a separate thread
        SessionID = RestartControl.Text;
        return  "ShowFullImage.aspx?" + this.imageKey+"~"+seq.ToString() + SessionID;
    }
    /// <summary>
    /// Returns script text from the ContextMenu session value. A missing value gives "return
    /// false", because Convert.ToBoolean(null) is false, while a value that fails to convert gives
    /// "return true".
    /// </summary>
    public string GetContextMenu()
    {
        if (this.allowImageContextMenu)
        {
            return "return true";
        }
        else
        {
            return "return false";
        }

    }

    // Called by Page_load to restore session paramters saved during this.OnPreInit

    void RestoreSessionParameters()
    {
        // get session variables
 
        ParkName.Text = Session["ParkName"].ToString();
        // get system options
        mainTable = Session["MainTable"].ToString();
        // Any text after the first "+" and before the session suffix, with plus signs removed,
        // overrides MainTable. "1234+SERIES" gives SERIES, while "1234+" keeps the session value.
        string qString = this.Request.QueryString.ToString();
        if (qString.IndexOf("+Session=") > -1)
        {
            qString = qString.Substring(0, qString.IndexOf("+Session="));
        }

        if (qString.IndexOf("+") > -1)
        {
            string tableOverride = qString;
            tableOverride = tableOverride.Substring(tableOverride.IndexOf("+")).Replace("+", "");
            if (tableOverride != string.Empty)
            {
                mainTable = tableOverride;
            }
        }


        // The directory from session names the settings source and supplies the per-table
        // connection strings used here, in ReadAvailableItems and in AddItem. A missing entry
        // throws.
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category); 

        // hotSubjects and artistLink are passed to GetLinkField for every displayed field value.
        hotSubjects = this.redInternetFunctions.GetTableSettingType("hotsubjects");
        artistLink = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");

        CollectionsStyle = Session["CollectionsStyle"].ToString();
        // The entity class is chosen by the possibly overridden table name, and its connection
        // string comes from the directory map for that same name.
        this.entitiesTable=EntitiesInfoFactory.CreateEntitiesInfo(this.mainTable);

        // update connection string
        this.entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        try
        {
            // Conversion failures fall back to allowing the context menu.
            this.allowImageContextMenu = Convert.ToBoolean(this.Session["ContextMenu"]);
        }
        catch
        {
            this.allowImageContextMenu = true;
        }


        this.images = new ImagingData();

        SystemOptions.Initialize();

    }

    /// <summary>
    /// Fills DropDownItems with the cat_fld2 value of each supplemental row of the object-list type
    /// for this record, clearing it first so repeated loads do not duplicate entries.
    /// </summary>
    private void ReadAvailableItems(Int32 recordID)
    {
        int typeNbr = dataDirectoryInfo.Supplementals[StandardSupps.ObjectLists].TypeNumber;
        supp = SupplementalDataFactory.Create(mainTable, dataDirectoryInfo);
        supp.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        supp.LoadByIdAndTypeNbr(recordID, typeNbr);

        DropDownItems.Items.Clear();
        foreach (DataRow dr in supp.DefaultView.Table.Rows)
        {
            DropDownItems.Items.Add(dr["cat_fld2"].ToString());
        }
    }


    #region "annotations support"

    /// <summary>
    /// Builds fieldList rows of name, label, value, sub-field and order for Repeater2. Fields come
    /// from the ZoomedImage settings Field1, Field2 and so on, each "FieldName:Label" and prefixed
    /// by the table name only for ArchivesEDMS. When Field1 is empty, a fixed set per collection
    /// style is used instead.
    /// </summary>
    private void BuildPublicFieldList(DataRow theDataRow)
	{
        recordKey = (int)theDataRow["record_id"];
        ReadAvailableItems(recordKey);

        // The special record is loaded only for tables whose name contains "objects"; for others
        // it stays empty and spec_ fields show nothing.
        special = new Special();
        if (mainTable.ToLower().IndexOf("objects") > -1)
        {
            special.ConnectionString = dataDirectoryInfo.ConnectionStrings["special"];
            special.LoadByPrimaryKey((int)theDataRow["record_id"]);
        }
        string bTit = mainTable;

        if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.ArchivesEDMS)
        {
            bTit = "";
        }

        fieldList = new DataTable("fieldList");
        fieldList.Columns.Add("fieldName");
        fieldList.Columns.Add("fieldLabel");
        fieldList.Columns.Add("fieldValue");
        fieldList.Columns.Add("SubField", typeof(Int32));
        fieldList.Columns.Add("order", typeof(decimal));
        fieldList.DefaultView.Sort = "fieldName";
        fieldList.DefaultView.Table.NewRow();

        if (redInternetFunctions.GetTableParameter("ZoomedImage", bTit + "Field1") == string.Empty)
        {
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesEDMS)
            {
                AddItem("ArchivalTitle", "Title:", theDataRow, 0);
                AddItem("ArchivalNumber", "Archival Number:", theDataRow, 1);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.LibraryDRUM || dataDirectoryInfo.CollectionStyle == ECollectionStyle.closedLibraryDatabase)
            {
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.closedLibraryDatabase)
                {
                    AddItem("Title", "Title:", theDataRow, 0);
                    AddItem("Author", "Author:", theDataRow, 1);
                    AddItem("Callnbr", "Call Number:", theDataRow, 2);
                }else {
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
            // Reads settings until the first empty one. An entry that does not split into exactly
            // two parts on ":" is skipped but still uses up its number, so order values can have
            // gaps.
            for (int ctr = 1; ; ctr++)
            {
                string s = redInternetFunctions.GetTableParameter("ZoomedImage", bTit + "Field" + ctr.ToString());
                if (s == string.Empty)
                {
                    break;
                }
                StringCollection theSplit = RedString.SplitToCollection(s, ":");
                if (theSplit.Count == 2)
                {
                   AddItem(theSplit[0], theSplit[1], theDataRow, ctr);
                }
            }
        }
        // Switching the sort to order makes Repeater2 follow the setting numbers or the fixed
        // sequence rather than field names.
        fieldList.DefaultView.Sort = "order";

        this.Repeater2.DataSource = this.fieldList.DefaultView;
        this.Repeater2.DataBind();
	}
    /// <summary>
    /// Builds the full archive number using as many levels as the table's depth: GROUP uses the
    /// group number only, SERIES adds the series and FILEUNIT the file unit, and BIBLIO uses all
    /// four. LIBRARY returns Callnbr, and any other table returns an empty string; the comparisons
    /// are case-sensitive.
    /// </summary>
    private string ArchivalNumber(DataRow theDataRow)
    {
         
		if (this.mainTable.Equals("GROUP"))
		{
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), "", "", "");
		}else if (this.mainTable.Equals("SERIES"))
		{
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), theDataRow["SERIES_NBR"].ToString(), "", "");
		}else if (this.mainTable.Equals("FILEUNIT"))
		{
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), theDataRow["SERIES_NBR"].ToString(), theDataRow["FILEUNIT_NBR"].ToString(), "");
		}else if (this.mainTable.Equals("BIBLIO"))
		{
            return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), theDataRow["SERIES_NBR"].ToString(), theDataRow["FILEUNIT_NBR"].ToString(), theDataRow["BIBLIO_NBR"].ToString());
        }else if (this.mainTable.Equals("LIBRARY"))
        {
            return theDataRow["Callnbr"].ToString();
        }else{
            return "";
        }
    }
    /// <summary>
    /// Maps a table name to its title column, giving an empty string for tables not listed; the
    /// comparisons are case-sensitive.
    /// </summary>
    private string getTitleFieldName()
    {
		if (this.mainTable.Equals( "GROUP"))
		{
			return "GROUP_NAM";
		}else if (this.mainTable.Equals( "SERIES"))
		{
			return "SERIES_NAM";
		}else if ((this.mainTable.Equals( "FILEUNIT") || (this.mainTable.Equals( "BIBLIO") || (this.mainTable.Equals( "LIBRARY")))))
		{
			return "TITLE";
		}else{
			return "";
		}
	}


    /// <summary>
    /// A name containing " __" carries a sub-field: part 0 is the column, and part 1, when numeric,
    /// is the sub-field index. Otherwise the index stays -1, meaning the whole value.
    /// ArchivalNumber is computed, spec_ fields are read from special, and other names are read
    /// from the row.
    /// </summary>
    private void AddItem(string FieldName ,string FieldLabel, DataRow theDataRow, decimal seq)
    {
        DataRow newRow = fieldList.DefaultView.Table.NewRow();
        newRow["fieldName"] = FieldName;
        newRow["fieldLabel"] = FieldLabel;
        newRow["SubField"] = -1;
        if (FieldName.IndexOf(" __") > -1)
        {
            newRow["fieldName"] = FormattedMemoTools.GetSubFieldValue(FieldName, 0);
            {
                try
                {
                    newRow["SubField"] = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(FieldName, 1));
                }
                catch
                {
                }
            }

        }
        string fieldValue = "";
        if (FieldName.Equals("ArchivalNumber"))
        {
            newRow["fieldValue"] = this.ArchivalNumber(theDataRow);
        }
        else
        {
            try
            {
                if (FieldName.ToLower().StartsWith("spec_"))
                {
                    if (special.DefaultView.Count > 0)
                        fieldValue = special.DefaultView[0][FieldName].ToString().Replace(Environment.NewLine,"<br />");
                    else
                        fieldValue = "";

                }
                else
                    fieldValue = theDataRow[newRow["FieldName"].ToString()].ToString();
            }
            catch
            {
                // For example, a column missing from the row throws, and the archival number is
                // shown instead; it is empty for tables ArchivalNumber does not handle.
                fieldValue = ArchivalNumber(theDataRow);
            }
            if ((int)newRow["SubField"] > -1)
            {
                fieldValue = FormattedMemoTools.GetSubFieldValue(fieldValue, (int)newRow["SubField"]);
            }

            // The original FieldName, including any sub-field part, goes to GetLinkField;
            // afterwards " __" becomes a space and newlines become <br />.
            fieldValue = fixSearch(RFIFunctions.GetLinkField(fieldValue, hotSubjects, FieldName, dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " "));
            newRow["fieldValue"] = fieldValue.Replace(Environment.NewLine, "<br />");


        }

        newRow["order"] = seq;
        fieldList.DefaultView.Table.Rows.Add(newRow);

    }
    /// <summary>
    /// For ArchivesEDMS only, search links are sent to the all-levels results page, the "__" plus
    /// table suffix is removed, and RecordOptions is set in session. Every value then gets the
    /// session suffix.
    /// </summary>
    private string fixSearch(string fieldValue)
    {
        //Special exception fix for edms 
        if (fieldValue.IndexOf("SearchResults.aspx") > -1 && dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesEDMS)
        {
            fieldValue = fieldValue.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
            fieldValue = fieldValue.Replace("__" + mainTable, "");
            Session["RecordOptions"] = "Select all records All Levels";
        }
        return fixLinkField(fieldValue);
    }
    /// <summary>
    /// Only values containing "&lt;a href = " change: the suffix is inserted before each "\"
    /// Title=", at the end of the href. For example, "...aspx?x" becomes "...aspx?x+Session=abc".
    /// </summary>
    private string fixLinkField(string linkField)
    {
        // make sure the SessionID is preserved even when called in a separate thread
        SessionID = RestartControl.Text;
        string x = linkField;
        
            
        if (x.IndexOf("<a href = ") > -1 )
        {
            x = x.Replace("\" Title=", SessionID + "\" Title=");
        }
        return x;
    }

    #endregion

    #region "Scheme Support"





    /// <summary>
    /// Sets the purchase link to a fixed shop address followed by the selected item's text.
    /// </summary>
    protected void DropDownItems_SelectedIndexChanged(object sender, EventArgs e)
    {
        string URL = "httpS://shop.example/products/" + DropDownItems.SelectedValue;
        HyperLinkBuy.NavigateUrl = URL;
    }
    #endregion
}
