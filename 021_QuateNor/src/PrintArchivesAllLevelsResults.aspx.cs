/*
 * Runs a public word search from query-string terms and session settings, then fills a results
 * table that the tag-results control renders in print format. OnPreInit and Page_Load first
 * recover the session named by the "+Session=" query marker, and OnPreInit also applies the master
 * page. On the first load, Page_Load decodes the search words, reads session parameters and calls
 * PerformSearch. PerformSearch searches either the main table or the four levels GROUP, SERIES,
 * FILEUNIT and BIBLIO in turn. When the record options ask for images, FilterForImages narrows
 * each level's IDs before AddListToResults appends them to the shared archivalList.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using QuateNor;

public partial class PrintArchivesAllLevelsResults : System.Web.UI.Page
{

    /// <summary>
    /// Holds the query-string text from the "+Session=" marker to its end, or whatever
    /// SQLSession.RestoreSession writes back through its ref parameter. It is copied into
    /// RestartControl so later postbacks can read it back.
    /// </summary>
    private string SessionID = "";

    protected string SearchWords;
    protected string PageSizeSelection;
    protected string RecordOptions;
    protected DataDirectoryInfo dataDirectoryInfo;
    protected string mainTable;
    /// <summary>
    /// Record IDs for the level just searched. Each search replaces this list, FilterForImages
    /// replaces it again, and AddListToResults reads it as boxed ints.
    /// </summary>
    protected ArrayList RecordList;
    protected bool returningToList;
    protected int returningRecordID;
    protected EntitiesInfo entityTable;
    protected ImagingData images;
    protected string ImageDataBaseName;
    /// <summary>
    /// One row per hit as (TableName, Record_ID). It is created once per search, so in all-levels
    /// mode the rows of every level pile up in it.
    /// </summary>
    protected DataTable archivalList;
    protected ArchivesTagResults ArchivesTagResults1;

    #region event handlers
    /// <summary>
    /// The master page file can only be set at PreInit or earlier. The session therefore has to be
    /// recovered here, before Session["MasterPage"] can be read.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // The substring keeps the marker itself. For example, "abc+Session=XYZ" gives
        // "+Session=XYZ".
        if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == String.Empty))
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }

        // Restore when there is no session, the session is empty, or the current session ID does
        // not appear inside the marker text. With no marker, SessionID stays "" and IndexOf of a
        // non-empty ID returns -1, so a restore is attempted.
        if ((HttpContext.Current.Session == null) || HttpContext.Current.Session.Count < 1 ||
            SessionID.IndexOf(HttpContext.Current.Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, HttpContext.Current.Session);
        }

        // Leaves the page's declared master page in place when the session has no value or an
        // empty one.
        if ((HttpContext.Current.Session["MasterPage"] != null) && (HttpContext.Current.Session["MasterPage"].ToString() != String.Empty))
        {
            this.MasterPageFile = HttpContext.Current.Session["MasterPage"].ToString();
        }
    }

    /// <summary>
    /// A first load decodes the query and runs the search. A postback only reloads RecordList from
    /// the session and refreshes the tag-file view.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == String.Empty))
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }

            if ((HttpContext.Current.Session == null) || HttpContext.Current.Session.Count < 1 ||
                SessionID.IndexOf(HttpContext.Current.Session.SessionID) == -1)
            {
                SQLSession.RestoreSession(ref SessionID, HttpContext.Current.Session);
            }

            // Keeps the session marker in view state so a postback recovers it without the query
            // string.
            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }

        this.Page.MaintainScrollPositionOnPostBack = true;

        ArchivesTagResults1.PrintFormat = true;

        // Takes the DATABASE value from the connection string. The image loaders in
        // FilterForImages receive this name.
        ImageDataBaseName = getParm(ConnectionStringTools.DbfConnectionString, "DATABASE");

        if (IsPostBack == false)
        {
            // The typed Master getter throws if the master is not an ArchivesMasterPage. The empty
            // catch lets the page still load in that case.
            try
            {
                this.Master.PageTitleHeader = "Search Results";
            }
            catch { }
            this.Title = "Search Results";

            // The raw query string, with the session marker cut off, is the search text.
            SearchWords = Request.QueryString.ToString();
            if (SearchWords.IndexOf("+Session=") > -1)
            {
                SearchWords = SearchWords.Substring(0, SearchWords.IndexOf("+Session="));
            }

            // Undoes this page's own escapes. For example, "cats&&dogs%2c%40%40big%40%40" becomes
            // "cats dogs,\"big\"".
            SearchWords = SearchWords.Replace("&&", " ");
            SearchWords = SearchWords.Replace("%2c", ",");
            SearchWords = SearchWords.Replace("%40%40", "\"");
            // A "+" switches the page to returning to an earlier list. Everything after the first
            // character must parse as an integer: "+42" gives 42, while "a+b" makes
            // Convert.ToInt32 throw.
            if (SearchWords.IndexOf("+") > -1)
            {
                returningToList = true;
                returningRecordID = Convert.ToInt32(SearchWords.Substring(1));
            }
            // An empty query reuses the last search. Session["SearchWords"] must then exist, or
            // ToString throws.
            if (SearchWords == String.Empty)
            {
                SearchWords = Session["SearchWords"].ToString();
            }

            // The print view uses a fixed page size instead of the user's records-per-page
            // setting.
            PageSizeSelection = "1000";

            if (Session["RecordOptions"] != null)
                RecordOptions = Session["RecordOptions"].ToString();
            else
                RecordOptions = "";

            // mainTable and dataDirectoryInfo must be loaded before PerformSearch, because that
            // method and FilterForImages use both.
            RestoreSessionParameters();

            PerformSearch();
        }
        else
        {
            // On postback, the list is whatever Session["RecordList"] currently holds.
            RecordList = (ArrayList)Session["RecordList"];
            ArchivesTagResults1.ShowTagFileUpdate(false, Session);
        }
    }
    #endregion

    #region private methods
    /// <summary>
    /// Chooses between image-only and plain results and between all levels and the main table. It
    /// then fills archivalList and stores the search words and the list in the session. When
    /// returning to a list, it skips searching and reopens the tag file at returningRecordID.
    /// </summary>
    private void PerformSearch()
    {
        WordSearchClass ws = new WordSearchClass(dataDirectoryInfo);
        if (returningToList == false)
        {
            setLexicon(ws);
                // Built before any branch, so every level's AddListToResults call appends to this
                // same table.
                archivalList = new DataTable("ArchivalList");
                archivalList.DefaultView.Table.Columns.Add("TableName");
                archivalList.DefaultView.Table.Columns.Add("Record_ID", typeof(System.Int32));
                archivalList.DefaultView.Table.Columns.Add("FileName");
                archivalList.DefaultView.Table.Columns.Add("ArchivalNumber");

            if (RecordOptions.ToUpper().IndexOf("IMAGE") > -1)
            {
                if (RecordOptions.ToUpper().IndexOf("ALL LEVELS") > -1)
                {
                    //search each table looking for images
                    RecordList = ws.FindItPublic(SearchWords, "GROUP");
                    // Related words are taken only from the GROUP search, so the session shows
                    // that level's expansions in all-levels mode.
                    relatedWords(ws);
                    FilterForImages("GROUP");
                    AddListToResults("GROUP");
                    // Each level gets a new WordSearchClass instance, and setLexicon puts the
                    // session's term options back on it before the next search.
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "SERIES");
                    FilterForImages("SERIES");
                    AddListToResults("SERIES");
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "FILEUNIT");
                    FilterForImages("FILEUNIT");
                    AddListToResults("FILEUNIT");
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "BIBLIO");
                    FilterForImages("BIBLIO");
                    AddListToResults("BIBLIO");
                }
                else
                {
                    //is this the RFI collection?
                    if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
                        RecordList = ws.FindItPublic(SearchWords, mainTable);
                    else
                    {
                        // Collections without an RFIStatus field go through FindIt with the public
                        // filter arguments. The hits are read afterwards from ReturnArray instead
                        // of being returned.
                        ws.FindIt(SearchWords, mainTable, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
                        RecordList = ws.ReturnArray;
                    }

                    relatedWords(ws);
                    FilterForImages(mainTable);
                    AddListToResults(mainTable);
                }
                
            }
            else
            {
                // Same level order as the image branch, but with no filtering, so every hit is
                // added.
                if (RecordOptions.ToUpper().IndexOf("ALL LEVELS") > -1)
                {
                    //search all levels
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "GROUP");
                    relatedWords(ws);
                    AddListToResults("GROUP");
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "SERIES");
                    AddListToResults("SERIES");
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "FILEUNIT");
                    AddListToResults("FILEUNIT");
                    ws = new WordSearchClass(dataDirectoryInfo);
                    setLexicon(ws);

                    RecordList = ws.FindItPublic(SearchWords, "BIBLIO");
                    AddListToResults("BIBLIO");
                }
                else
                {
                    setLexicon(ws);

                    //is this the RFI collection?
                    if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
                        RecordList = ws.FindItPublic(SearchWords, mainTable);
                    else
                    {
                        ws.FindIt(SearchWords, mainTable, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
                        RecordList = ws.ReturnArray;
                    }

                    relatedWords(ws);
                    AddListToResults(mainTable);
                }
            }

            // These values are written only after a fresh search. The returning branch relies on
            // them being in the session from an earlier request.
            Session["SearchWords"] = SearchWords;
            Session["archivalList"] = archivalList;

            ArchivesTagResults1.ShowTagFile(false, Session);
        }
        else
        {
            // Reuses the table from an earlier search and opens the tag file positioned at the
            // returning record.
            archivalList = (DataTable)Session["ArchivalList"];
            ArchivesTagResults1.ShowTagFile(false, Session, returningRecordID);
        }
    }

    /// <summary>
    /// Copies each term-expansion flag from the session onto the search options. Only
    /// CheckState.Checked gives true. A missing key leaves that option at its default, and a value
    /// of another type makes the cast throw.
    /// </summary>
    private void setLexicon(WordSearchClass ws)
    {
        if (Session["NarrowTerms"] != null)
            ws.SearchOptions.NarrowerTerms = ((System.Windows.Forms.CheckState)Session["NarrowTerms"] == System.Windows.Forms.CheckState.Checked);
        if (Session["BroaderTerms"] != null)
            ws.SearchOptions.BroaderTerms = ((System.Windows.Forms.CheckState)Session["BroaderTerms"] == System.Windows.Forms.CheckState.Checked);
        if (Session["ProperTerms"] != null)
            ws.SearchOptions.ProperTerm = ((System.Windows.Forms.CheckState)Session["ProperTerms"] == System.Windows.Forms.CheckState.Checked);
        if (Session["RelatedTerms"] != null)
            ws.SearchOptions.RelatedTerms = ((System.Windows.Forms.CheckState)Session["RelatedTerms"] == System.Windows.Forms.CheckState.Checked);
        if (Session["AssociatedTerms"] != null)
            ws.SearchOptions.AssociatedTerms = ((System.Windows.Forms.CheckState)Session["AssociatedTerms"] == System.Windows.Forms.CheckState.Checked);
        if (Session["VariantTerms"] != null)
            ws.SearchOptions.VariantTerms = ((System.Windows.Forms.CheckState)Session["VariantTerms"] == System.Windows.Forms.CheckState.Checked);
    }
    /// <summary>
    /// Turns the ';'-separated related-word list into readable text. For example,
    /// ";;alpha;;&lt;beta&gt;;;" becomes "alpha, &lt;beta&gt;," after the ';' strip, the replace
    /// and Trim, then "alpha, beta," once the angle brackets go, and finally "alpha, beta".
    /// </summary>
    private void relatedWords(WordSearchClass ws)
    {
        string rw = ws.RelatedWords;
        while (rw.StartsWith(";"))
            rw = rw.Substring(1);
        rw = rw.Replace(";;", ", ").Trim();
        rw = rw.Replace("<", "").Replace(">", "");
        if (rw.EndsWith(","))
            rw = rw.Substring(0, rw.Length - 1);
        Session["RelatedWords"] = rw;
    }

    /// <summary>
    /// Appends one row per ID in RecordList, tagged with the level name. FileName and
    /// ArchivalNumber are left null, and an empty list adds nothing.
    /// </summary>
    private void AddListToResults(string tableName)
    {
        for (int i = 0; i < RecordList.Count; i++)
        {
            DataRow dr = archivalList.DefaultView.Table.NewRow();
            dr["TableName"] = tableName;
            dr["Record_ID"] = ((int)RecordList[i]);

            archivalList.DefaultView.Table.Rows.Add(dr);
        }
    }

    /// <summary>
    /// Loads the current RecordList IDs in chunks through the level's entity class with images,
    /// then rebuilds RecordList from the record_id of each loaded row that passes ImageFound. An
    /// empty list leaves RecordList empty.
    /// </summary>
    private void FilterForImages(string tableName)
    {
        entityTable = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
        entityTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
        entityTable.EntityForLoading.Query.AddResultColumn("record_id");
        // Group and series rows are checked by their ImageKey column. The other levels are checked
        // by file_name.
        if ((tableName.ToLower().IndexOf("group") > -1) || (tableName.ToLower().IndexOf("series") > -1))
        {
            entityTable.EntityForLoading.Query.AddResultColumn("ImageKey");
        }
        else
        {
            entityTable.EntityForLoading.Query.AddResultColumn("file_name");
        }

        images = new ImagingData();
        ArrayList newRecordList = new ArrayList();
        int i = 0;
        // Keys are sent in chunks of at most 5000. For example, 12000 IDs give chunks of 5000,
        // 5000 and 2000, and once chunkSize shrinks it is the last chunk.
        int chunkSize = 5000;
        while (i < RecordList.Count)
        {
            int remaining = RecordList.Count - i;
            if (remaining < chunkSize)
                chunkSize = remaining;
            Int32[] pks = new Int32[chunkSize];
            for (int j = 0; j < chunkSize && i < RecordList.Count; j++, i++)
                pks[j] = (int)RecordList[i];

            // The column choice above matches any name containing "group" or "series". The loader
            // choice, though, needs exactly "group" for GroupData, and every other name here goes
            // to SeriesData.
            if ((tableName.ToLower().IndexOf("group") > -1) || (tableName.ToLower().IndexOf("series") > -1))
            {
                if (tableName.ToLower() == "group")
                    ((GroupData)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(pks, ImageDataBaseName);
                else
                    ((SeriesData)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(pks, ImageDataBaseName);

                for (int j = 0; j < entityTable.MasterEntity.RowCount; j++)
                {
                    //image found?
                    if (ImageFound(entityTable.MasterEntity.DefaultView[j]["ImageKey"].ToString()))
                        newRecordList.Add(entityTable.MasterEntity.DefaultView[j]["record_id"]);
                }
            }
            else
            {
                // Only the exact name "FILEUNIT" uses FileUnitData. Other tables use LibraryData
                // for library-style collections and BiblioData otherwise.
                if (tableName == "FILEUNIT")
                    ((FileUnitData)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(pks, ImageDataBaseName);
                else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.LibraryQuerries)
                    ((LibraryData)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(pks, ImageDataBaseName);
                else
                    ((BiblioData)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(pks, ImageDataBaseName);

                for (int j = 0; j < entityTable.MasterEntity.RowCount; j++)
                {
                    //image found?
                    if (ImageFound(entityTable.MasterEntity.DefaultView[j]["file_name"].ToString()))
                        newRecordList.Add(entityTable.MasterEntity.DefaultView[j]["record_id"]);
                }
            }

        }
        // Rows from all chunks are collected before the swap, so RecordList is replaced only once.
        RecordList = newRecordList;
    }

    #region helper methods
    /// <summary>
    /// Returns the text after "KEYWORD=" up to the next ';', upper-cased, with backslashes and
    /// double quotes removed. For example, "Server=x;Database=Img;" gives "IMG": DATABASE is found
    /// at 9 and the value starts at 9+8+1=18. A missing keyword returns "", and the first match
    /// anywhere in the string is used.
    /// </summary>
    public string getParm(string FullString, string KeyWord)
    {
        FullString = FullString.Replace(@"\", "");
        FullString = FullString.Replace("\"", "").ToUpper();
        KeyWord = KeyWord.ToUpper();
        int KeyWordPosition = FullString.IndexOf(KeyWord);
        int StartOfSearch = -1;
        // The +1 skips the '=' character. Math.Min keeps the start within the string when the
        // keyword ends it, and Substring then returns "".
        if (KeyWordPosition > -1)
            StartOfSearch = Math.Min(KeyWordPosition + KeyWord.Length + 1, FullString.Length);
        if (StartOfSearch > -1)
        {
            int FoundEnd = FullString.IndexOf(";", StartOfSearch);
            if (FoundEnd > -1)
                return FullString.Substring(StartOfSearch, FoundEnd - StartOfSearch);
            else
                return FullString.Substring(StartOfSearch);
        }
        else
            return "";
    }
    private bool ImageFound(string ImageKey)
    {
        return true;
    }
    #endregion

    #endregion

    #region protected methods
    /// <summary>
    /// Typed access to the master page's PageTitleHeader. The cast throws if a different master
    /// page is in use.
    /// </summary>
    public ArchivesMasterPage Master
    {
        get { return (ArchivesMasterPage)base.Master; }
    }

    /// <summary>
    /// MainTable and DataDirectoryInfo must already be in the session, or the ToString call throws
    /// and the search gets a null directory.
    /// </summary>
    private void RestoreSessionParameters()
    {
        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        SystemOptions.Initialize(ConnectionStringTools.DbfConnectionString);

    }
    #endregion
    /// <summary>
    /// Hidden carrier of the session marker across postbacks.
    /// </summary>
    protected TextBox RestartControl;
}
