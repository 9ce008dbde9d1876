/*
 * Runs a keyword search across the listed collection and archive directories and shows a link with
 * a hit count for each directory, or for each archive level, that has matches. OnPreInit restores
 * the session from a "+Session=" token in the query string and picks the master page, caching it
 * in session. Page_Load applies wording overrides from session, decodes the query string into
 * search words, builds the directory list with loadDirectories and keeps it in session for
 * postbacks. It runs DoWordSearch at once when words came in the URL. For each directory,
 * DoWordSearch calls RunSearch, or archivesLevel and RunSearchTable, and each of these sets the
 * shared tableName field that DoWordSearch and ActuallyLoadAndCleanUp read afterwards.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.WordSearch;
using QuateNor;
using Alvavik.SystemFramework;
using CheckState = System.Windows.Forms.CheckState;

public partial class GlobalSearch : System.Web.UI.Page
{
    /// <summary>
    /// Table searched most recently. RunSearch and RunSearchTable set it, and it is read right
    /// after by DoWordSearch, archivesLevel and ActuallyLoadAndCleanUp, so it is only valid just
    /// after a search.
    /// </summary>
    string tableName;
    /// <summary>
    /// Set by DoWordSearch for each directory before it searches. ActuallyLoadAndCleanUp reads its
    /// tag-set connection strings from this field, not from a parameter.
    /// </summary>
    DataDirectoryInfo dataDirectoryInfo;
    string connection;
    /// <summary>
    /// Built by loadDirectories on the first load and kept in Session["DirectoryChoices"].
    /// Postbacks read it back from there.
    /// </summary>
    DataTable directoryChoices;
    /// <summary>
    /// Directory names from the global "directories" parameter, each followed by "/". Empty means
    /// no filter, so every directory is listed.
    /// </summary>
    string publicSearchDirectories = "";
    /// <summary>
    /// loadDirectories sets this and category to the first directory it finds, checking collections
    /// before archives.
    /// </summary>
    string startdirectory = "";
    string category = "";
    private Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions redInternetFunctions;
    DatabaseMetadata databaseMetadata;
    /// <summary>
    /// Holds the query-string tail from "+Session=" on, marker included, so it can be appended
    /// directly to result links.
    /// </summary>
    string SessionID = "";
    /// <summary>
    /// Search results, one row per directory or archive level, with the table searched and its
    /// count. DoWordSearch rebuilds it on each search.
    /// </summary>
    DataTable directoryTable;
    /// <summary>
    /// Set by loadDirectories from the first listed collection. OnPreInit uses it to choose the
    /// fallback master page file.
    /// </summary>
    bool isDoi = false;



    /// <summary>
    /// The master page can only be assigned during PreInit, so the session restore and the master
    /// lookup happen here, before Page_Load.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // Example: a query of "birds+Session=abc" gives SessionID "+Session=abc". The Substring
        // keeps the marker.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        // Restores when the session is empty or its id does not appear in the token. SessionID is
        // passed by ref, so the restore can replace it.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }


        // A master page cached in session skips the impersonation and the settings lookups.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            MasterPageFile = Session["MasterPage"].ToString();
        }
        else
        {
            // Impersonates the session's login, which is filled from ImpersonationClass defaults
            // the first time, while the MainSettings tables are read.
            ImpersonationClass ic = new ImpersonationClass();
            if (Session["Login"] == null)
            {
                Session["Login"] = ic.LoginName;
                Session["Domain"] = ic.Domain;
                Session["PassWord"] = ic.PassWord;
            }
            ic.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());
            redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions("global", "collections", ConnectionStringTools.DbfConnectionString);
            string MasterPageName = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
            // Lookup order: the "collections" setting, then the "archives" setting, then a fixed
            // file chosen by isDoi.
            if (MasterPageName == string.Empty)
            {
                redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions("global", "archives", connection);
                MasterPageName = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
                if (MasterPageName == string.Empty)
                {
                    if (isDoi)
                    {
                        MasterPageFile = "MasterPage.master";
                    }
                    else
                    {
                        MasterPageFile = "Alvavik.master";
                    }
                }
                else
                {
                    MasterPageFile = MasterPageName;
                }
            }
            else
            {
                MasterPageFile = MasterPageName;
            }
            // Ends the impersonation once every lookup path has assigned MasterPageFile.
            ic.Unimpersonate();
        }
        // Caches the choice so later requests take the fast path above.
        Session["MasterPage"] = MasterPageFile; 
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first load the token comes from the query string and is kept in RestartControl.
        // Postbacks read it back from that control's text.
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
        // The Initialized flag limits SystemOptions and Customization setup to once while the flag
        // stays set.
        if (!SystemOptions.Initialized)
        {
            SystemOptions.Initialize();
            Customization.Initialize();

        }
        // Only fills default credentials into session when they are missing. Nothing is
        // impersonated here.
        ImpersonationClass newUser = new ImpersonationClass();
        if (Session["Login"] == null)
        {
            Session["Login"] = newUser.LoginName;
            Session["Domain"] = newUser.Domain;
            Session["PassWord"] = newUser.PassWord;
        }
        Title = "Global Word Search";
        // Inside this class Master resolves to the typed property below, so this cast chain can
        // throw. The catch ignores that.
        try
        {
            ((QuateNor.RENTEVAN)(object)Master).TurnOnHomeLink();
        }
        catch
        {
            // /Alvavik UNC master does not have it 
        }

        Title = "Global Word Search";
        try
        {
            ((QuateNor.RENTEVAN)(object)Master).TurnOnHomeLink();
        }
        catch
        {
            // /Alvavik UNC master does not have it 
        }


        // Overrides use the form "Key=Value;Key=Value". Only the five keys below are applied and
        // other keys are ignored. Each item is split on '=', so a value cannot hold '=' itself.
        if (!IsPostBack && Session["WordSearchOverrides"] != null)
        {
            string Overrides = Session["WordSearchOverrides"].ToString();
            string[] oneOverride;
            string[] oneOption;
            oneOverride = Overrides.Split(';');


            foreach (string oneItem in oneOverride)
            {
                oneOption = oneItem.Split('=');
                switch (oneOption[0])
                {

                    case "HeadingPrompt":
                        ScreenSubHeading.Text = oneOption[1];
                        break;
                    case "WordPrompt":
                        WordPrompt.Text = oneOption[1];
                        break;
                    case "WordExample":
                        WordExample.Text = oneOption[1];
                        break;
                    case "SearchTips":
                        // "<eq>" stands in for '=' inside the value and is turned back into '='
                        // here.
                        SearchTips.Text = oneOption[1].Replace("<eq>", "=");
                        break;
                    case "PageSizePrompt":
                        PageSizePrompt.Text = oneOption[1];
                        break;
                }
            }
        }
        if (!IsPostBack)
        {
            // The search words are the whole raw query string, not a named parameter, with the
            // session token cut off.
            string searchTerms = Request.QueryString.ToString();
            if (searchTerms.IndexOf("+Session=") > -1)
            {
                searchTerms = searchTerms.Substring(0, searchTerms.IndexOf("+Session="));
            }
            // Reverses the encoding used by the result links: "&&" or "--" become spaces and "@@"
            // becomes a double quote. Example: "red&&fox+Session=x" becomes "red fox". Percent
            // codes for ",", ":", "/" and ">" are decoded, and "?" is dropped.
            searchTerms = searchTerms.Replace("&&", " ");
            searchTerms = searchTerms.Replace("--", " ");
            searchTerms = searchTerms.Replace("%2c", ",");
            searchTerms = searchTerms.Replace("%40%40", "\"");
            searchTerms = searchTerms.Replace("%3a", ":");
            searchTerms = searchTerms.Replace("%3f", "");
            searchTerms = searchTerms.Replace("%2f", "/");
            searchTerms = searchTerms.Replace("%3e", ">");
            SearchWords.Text = searchTerms;
            // When terms come in the URL, the input controls are hidden so the page shows only
            // results.
            if (searchTerms.Trim() != string.Empty)
            {
                HideFields();
            }
            if (Session["RecordOptions"] != null)
            {
                RecordOptions.Text = Session["RecordOptions"].ToString();
            }
            if (Session["RecordsPerPage"] != null)
            {
                PageSizeSelection.Text = Session["RecordsPerPage"].ToString();
            }


            // The "directories" parameter read here limits which directories loadDirectories
            // lists.
            connection = ConnectionStringTools.DbfConnectionString;
            redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions("global", "global", connection);
            publicSearchDirectories = redInternetFunctions.GetTableParameter("directories", "directories");

            //***Limit directories searched to the global list
            loadDirectories();
            Session["DirectoryChoices"] = directoryChoices;

            //***Check parameters
            if (searchTerms != string.Empty)
            {
                // A search runs automatically only for URL terms. Otherwise it waits for
                // SearchButton.
                DoWordSearch();
            }
        }
        else
        {
            // Page_Load runs before click handlers, so the list is restored here before
            // SearchButton_Click searches.
            directoryChoices = (DataTable)Session["DirectoryChoices"];
        }
        // Saves the session under the token on every request.
        SQLSession.SaveSession(SessionID, Session);
    }
    private void HideFields()
    {
        SearchWords.Visible = false;
        PageSizeSelection.Visible = false;
        RecordOptions.Visible = false;
        DropDownLexicon.Visible = false;
        SearchButton.Visible = false;
        ClearButton.Visible = false;
        WordPrompt.Visible = false;
        SearchTips.Visible = false;
    }
    /// <summary>
    /// Saves the search settings to session, searches each listed directory, then renders one link
    /// per directory with hits into Panel1.
    /// </summary>
    public void DoWordSearch()
    {
        Session["SearchWords"] = SearchWords.Text;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        Session["RecordOptions"] = RecordOptions.Text;
        directoryTable = new DataTable();
        directoryTable.Columns.Add("DirectoryName");
        directoryTable.Columns.Add("DirectoryCaption");
        directoryTable.Columns.Add("TableName");
        directoryTable.Columns.Add("RecordsFound", typeof(int));
        // The blank separator row from loadDirectories has no DirectoryName. It becomes "" and the
        // check below skips it.
        foreach (DataRow dataRow in directoryChoices.DefaultView.Table.Rows)
        {
            if (dataRow["DirectoryName"].ToString().Trim() != string.Empty)
            {
                DatabaseMetadata databaseMetadata = new DatabaseMetadata();
                connection = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                databaseMetadata.ConnectionString = connection;
                dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(dataRow["DirectoryName"].ToString());
                int recordsFound = 0;
                // An Archives-style directory yields four result rows, one for each level table:
                // group, series, fileunit, biblio. Any other style yields one row for the table
                // RunSearch picks.
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
                {
                    archivesLevel(dataDirectoryInfo, "group", dataRow, "Collection Level");
                    archivesLevel(dataDirectoryInfo, "series", dataRow, "Series Level");
                    archivesLevel(dataDirectoryInfo, "fileunit", dataRow, "File Unit Level");
                    archivesLevel(dataDirectoryInfo, "biblio", dataRow, "Item Level");
                }
                else
                {
                    recordsFound = RunSearch(SearchWords.Text, dataDirectoryInfo);
                    DataRow newRow = directoryTable.DefaultView.Table.NewRow();
                    newRow["DirectoryName"] = dataRow["DirectoryName"].ToString();
                    // If reading the caption throws, the caption falls back to an empty string.
                    try
                    {
                        newRow["DirectoryCaption"] = dataRow["DirectoryCaption"].ToString();
                    }
                    catch (Exception ex)
                    {
                        newRow["DirectoryCaption"] = "";
                    }
                    newRow["recordsFound"] = recordsFound;
                    // tableName was just set by RunSearch.
                    newRow["TableName"] = tableName;
                    directoryTable.DefaultView.Table.Rows.Add(newRow);
                }
            }
        }
        // i follows the row position. DefaultView[i] lines up with Rows because directoryTable's
        // view has no sort or filter. Rows with zero hits still advance i.
        int i = 0;
        Panel1.Controls.Clear();
        bool foundit = false;
        foreach (DataRow dataRow in directoryTable.DefaultView.Table.Rows)
        {
            if ((int)dataRow["recordsFound"] > 0)
            {
                HyperLink hyperlink = new HyperLink();
                hyperlink.ID = "HyperlinkDirectory" + i.ToString();
                string directoryName = this.directoryTable.DefaultView[i]["DirectoryName"].ToString();
                directoryName = directoryName.Replace("(Collection Level)", "");
                directoryName = directoryName.Replace("(Series Level)", "");
                directoryName = directoryName.Replace("(FileUnit Level)", "");
                directoryName = directoryName.Replace("(Item Level)", "");

                // Link format is "Router.aspx?{directory}+{table}+{words}{token}". Example: words
                // "red fox" in directory "maps", table "objects", token "+Session=abc" gives
                // "Router.aspx?maps+objects+red&&fox+Session=abc".
                hyperlink.NavigateUrl = "Router.aspx?" + directoryTable.DefaultView[i]["DirectoryName"].ToString() 
                    + "+" + directoryTable.DefaultView[i]["TableName"].ToString() 
                    + "+" + SearchWords.Text.Replace(" ", "&&").Replace("\"", "@@")
                    + SessionID;
                // The trailing line breaks separate the links stacked in Panel1.
                hyperlink.Text = this.directoryTable.DefaultView[i]["DirectoryCaption"].ToString() + " (" + this.directoryTable.DefaultView[i]["RecordsFound"].ToString() + " record(s) found)<br /><br />";
                hyperlink.Font.Size = FontUnit.Medium;
                hyperlink.Font.Bold = true;
                this.Panel1.Controls.Add((Control)hyperlink);
                foundit = true;
            }
            ++i;
        }
        // Shows a single message when no directory had any hits.
        if (!foundit)
        {
            Label label = new Label();
            label.ID = "Label1";
            label.Text = "No records found.";
            label.Font.Size = FontUnit.Medium;
            label.Font.Bold = true;
            this.Panel1.Controls.Add((Control)label);
        }

    }
    /// <summary>
    /// Searches one archive level table and adds its row. The tableName parameter hides the field,
    /// and RunSearchTable sets the field itself.
    /// </summary>
    private void archivesLevel(DataDirectoryInfo dataDirectoryInfo, string tableName, DataRow oneRow, string suffix)
    {
        int recordsFound = RunSearchTable(SearchWords.Text, dataDirectoryInfo, tableName);
        DataRow newRow = directoryTable.DefaultView.Table.NewRow();
        newRow["DirectoryName"] = oneRow["DirectoryName"].ToString();
        try
        {
            // The suffix names the level. For example, caption "Town Records" with table "series"
            // becomes "Town Records (Series Level)".
            newRow["DirectoryCaption"] = oneRow["DirectoryCaption"].ToString() + " ("+suffix+")"; 
        }
        catch (Exception ex)
        {
            newRow["DirectoryCaption"] = "";
        }
        newRow["recordsFound"] = recordsFound;
        newRow["TableName"] = tableName;
        directoryTable.DefaultView.Table.Rows.Add(newRow);
    }
    /// <summary>
    /// Picks the table from the collection style: Archives or CollectiveArchives use "biblio",
    /// Library uses "library", and any other style uses Session["SearchTable"], or "objects" when
    /// that is missing. Then it searches and returns the total hit count.
    /// </summary>
    private int RunSearch(string cWords, DataDirectoryInfo dataDirectoryInfo)
    {
        // A tag name such as "WEB457", built from the current millisecond. It is given only to
        // ActuallyLoadAndCleanUp.
        string user = "WEB" + DateTime.Now.Millisecond.ToString();
        System.Collections.ArrayList skipTables = new System.Collections.ArrayList();
        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives || dataDirectoryInfo.CollectionStyle == ECollectionStyle.CollectiveArchives)
        {
            tableName = "biblio";
        }
        else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
        {
            tableName = "library";
        }
        else
        {
            if (Session["SearchTable"] != null)
            {
                tableName = (string)Session["SearchTable"].ToString().Trim();
            }
            else
            {
                tableName = "objects";
            }
        }
        WordSearchClass ws = new WordSearchClass(dataDirectoryInfo);
        SetLexicon(ws);

        // A table with an RFIStatus field goes through FindItPublic. Other tables go through
        // FindIt with the public user arguments.
        if(dataDirectoryInfo[tableName].FieldData["RFIStatus"] != null)
        {
            ws.FindItPublic(cWords, tableName);
        }
        else
        {
            ws.FindIt(cWords, tableName, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
        }
        
        // The count is read before the cleanup runs.
        int nRecordsFound = ws.nTotalRecords;
        ActuallyLoadAndCleanUp(user);
        return nRecordsFound;
    }
    /// <summary>
    /// Same as RunSearch, but the caller names the table. It also stores that table in the
    /// tableName field for the caller and the cleanup.
    /// </summary>
    private int RunSearchTable(string cWords, DataDirectoryInfo dataDirectoryInfo, string TableName)
    {
        tableName = TableName;
        string user = "WEB" + DateTime.Now.Millisecond.ToString();
        System.Collections.ArrayList skipTables = new System.Collections.ArrayList();

        WordSearchClass ws = new WordSearchClass(dataDirectoryInfo);
        SetLexicon(ws);
        if (dataDirectoryInfo[TableName].FieldData["RFIStatus"] != null)
        {
            ws.FindItPublic(cWords, TableName);
        }
        else
        {
            ws.FindIt(cWords, TableName, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
        }
        int nRecordsFound = ws.nTotalRecords;
        ActuallyLoadAndCleanUp(user);
        return nRecordsFound;
    }
    /// <summary>
    /// Looks up tag sets for user "WEB", the current tableName field and the given tag name. If any
    /// exist, it deletes the records of the current tag set's Id first and saves, then deletes the
    /// loaded tag sets and saves. Records go before their tag set.
    /// </summary>
    protected void ActuallyLoadAndCleanUp(string TagFileName)
    {
        string strUser = "WEB";
        TagSets resTagSets = new TagSets();
        resTagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings["tagsets"];
        resTagSets.LoadByUserAndTableAndTagName(strUser, tableName, TagFileName);
        if (resTagSets.DefaultView.Count > 0)
        {
            int TagSetsID = resTagSets.Id;
            TagSetRecords resTagSetRecords = new TagSetRecords();
            resTagSetRecords.ConnectionString = dataDirectoryInfo.ConnectionStrings["tagsetrecords"];
            resTagSetRecords.GetByTagSetsID(TagSetsID);
            resTagSetRecords.DeleteAll();
            resTagSetRecords.Save();
            resTagSets.DeleteAll();
            resTagSets.Save();
        }



    }
    protected void SearchButton_Click(object sender, EventArgs e)
    {
        DoWordSearch();
    }
    /// <summary>
    /// Copies the lexicon choices stored in session onto the search options. A missing key leaves
    /// that option as WordSearchClass sets it. Each stored value must be a boxed CheckState, and
    /// Indeterminate counts as off.
    /// </summary>
    private void SetLexicon(WordSearchClass ws)
    {
        if (Session["NarrowTerms"] != null)
        {
            ws.SearchOptions.NarrowerTerms = (CheckState)Session["NarrowTerms"] == CheckState.Checked;
        }
        if (Session["BroaderTerms"] != null)
        {
            ws.SearchOptions.BroaderTerms = (CheckState)Session["BroaderTerms"] == CheckState.Checked;
        }
        if (Session["ProperTerms"] != null)
        {
            ws.SearchOptions.ProperTerm = (CheckState)Session["ProperTerms"] == CheckState.Checked;
        }
        if (Session["RelatedTerms"] != null)
        {
            ws.SearchOptions.RelatedTerms = (CheckState)Session["RelatedTerms"] == CheckState.Checked;
        }
        if (Session["AssociatedTerms"] != null)
        {
            ws.SearchOptions.AssociatedTerms = (CheckState)Session["AssociatedTerms"] == CheckState.Checked;
        }
        if (Session["VariantTerms"] != null)
        {
            ws.SearchOptions.VariantTerms = (CheckState)Session["VariantTerms"] == CheckState.Checked;
        }
    }
    /// <summary>
    /// Hides Page.Master with a typed cast, which throws when the master page is not a
    /// QuateNor.Alvavik.
    /// </summary>
    public QuateNor.Alvavik Master
    {
        get
        {
            return (QuateNor.Alvavik)base.Master;
        }
    }
    /// <summary>
    /// Only empties the words box. Results already in Panel1 stay.
    /// </summary>
    protected void ClearButton_Click(object sender, EventArgs e)
    {
        SearchWords.Text = "";
    }

    /// <summary>
    /// Builds the directory list: collections first, then archives, each sorted by Caption and kept
    /// only when publicSearchDirectories is empty or contains the lowercased name followed by "/".
    /// Example: "maps/photos/" keeps a directory named "Photos". In each group, the first row's
    /// Category holds the group heading and later rows leave it blank.
    /// </summary>
    private void loadDirectories()
    {
        directoryChoices = new DataTable("Directories");

        directoryChoices.Columns.Add("Category");
        directoryChoices.Columns[0].Caption = "";


        directoryChoices.Columns.Add("DirectoryCaption");
        directoryChoices.Columns[1].Caption = "";
        directoryChoices.Columns.Add("DirectoryName");
        directoryChoices.Columns[2].Caption = "";
        directoryChoices.Columns.Add("DirectoryCategory");
        directoryChoices.Columns[2].Caption = "";

        databaseMetadata = new DatabaseMetadata();
        databaseMetadata.ConnectionString = connection;
        // LoadByCategory reloads databaseMetadata, and the loops walk DefaultView, so rows come in
        // Caption order.
        databaseMetadata.LoadByCategory("Collections");
        databaseMetadata.DefaultView.Sort = "Caption";


        //***This was here as a backup to set the first directory in the list
        //***formerly was by position but this does not cut it with data binding 
        if (databaseMetadata.DefaultView.Count > 0)
        {
            startdirectory = databaseMetadata.DefaultView[0]["Name"].ToString();
            category = "Collections";
        }

        bool first = true;
        for (int i = 0; i < databaseMetadata.DefaultView.Count; i++)
        {
            DataRow dr = databaseMetadata.DefaultView[i].Row;
            if (publicSearchDirectories == string.Empty || publicSearchDirectories.ToLower().IndexOf(dr["Name"].ToString().ToLower() + "/") > -1)
            {
                DataRow newRow = directoryChoices.DefaultView.Table.NewRow();
                if (first)
                {
                    newRow["Category"] = "Collection Directories";
                    // isDoi is taken only from the first collection that passes the filter.
                    if(dr["CustomCollectionSubStyle"].ToString().ToLower().IndexOf("doi") > -1 || dr["CustomCollectionSubStyle"].ToString().ToLower().IndexOf("quabevik") > -1)
                    {
                        isDoi = true;
                    }
                }
                else
                {
                    newRow["Category"] = "";
                }
                first = false;
                newRow["DirectoryCategory"] = "Collections";
                newRow["DirectoryCaption"] = dr["Caption"].ToString();
                newRow["DirectoryName"] = dr["Name"].ToString();
                directoryChoices.DefaultView.Table.Rows.Add(newRow);
            }
        }
        // Adds a blank separator row after the collections when at least one was listed.
        if (!first)
        {
            DataRow newRow = directoryChoices.DefaultView.Table.NewRow();
            newRow["Category"] = "";
            newRow["DirectoryCaption"] = "";

            directoryChoices.DefaultView.Table.Rows.Add(newRow);
        }

        // Reloading replaces the collection rows, so startdirectory and category were captured
        // before this point.
        databaseMetadata.LoadByCategory("Archives");
        databaseMetadata.DefaultView.Sort = "Caption";
        //***This was here as a backup to set the first directory in the list
        //***formerly was by position but this does not cut it with data binding 
        if (startdirectory == string.Empty)
        {
            if (databaseMetadata.DefaultView.Count > 0)
            {
                startdirectory = databaseMetadata.DefaultView[0]["Name"].ToString();
                category = "Archives";
            }
        }

        first = true;
        for (int i = 0; i < databaseMetadata.DefaultView.Count; i++)
        {
            DataRow dr = databaseMetadata.DefaultView[i].Row;
            if (publicSearchDirectories == string.Empty || publicSearchDirectories.ToLower().IndexOf(dr["Name"].ToString().ToLower() + "/") > -1)
            {
                DataRow newRow = directoryChoices.DefaultView.Table.NewRow();
                if (first)
                {
                    newRow["Category"] = "Archival Directories";
                }
                else
                {
                    newRow["Category"] = "";
                }
                first = false;
                // Archive rows are tagged "Archival", while collection rows are tagged
                // "Collections".
                newRow["DirectoryCategory"] = "Archival";
                newRow["DirectoryCaption"] = dr["Caption"].ToString();
                newRow["DirectoryName"] = dr["Name"].ToString();
                directoryChoices.DefaultView.Table.Rows.Add(newRow);
            }
        }
    }

}
