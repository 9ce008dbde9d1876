/*
 * Runs a word search against the session's main table and shows the hits in the tag-results
 * control in print format. OnPreInit and Page_Load recover the session from the "+Session=" query
 * marker, and on the first load the search text comes from the query string. PerformSearch applies
 * the session's term options and searches, then can narrow the hits to records with images through
 * a SQL subquery. It stores the results in the session and saves the session through SQLSession so
 * later requests and postbacks can read them.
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

public partial class PrintSearchResults : System.Web.UI.Page
{

    /// <summary>
    /// Marker text from "+Session=" to the end of the query string, or the value RestoreSession
    /// writes back. It is kept across postbacks in RestartControl.
    /// </summary>
    private string SessionID = "";

    protected string SearchWords;
    protected string PageSizeSelection;
    protected string RecordOptions;
    protected DataDirectoryInfo dataDirectoryInfo;
    protected string mainTable;
    protected ArrayList RecordList;
    protected DataTable RecordListDT;
    protected bool returningToList;
    protected int returningRecordID;
    protected EntitiesInfo entityTable;
    protected ImagingData images;
    protected string ImageDataBaseName;
    protected TagResultsControl TagResultsControl1;

    #region event handlers
    /// <summary>
    /// The session must be restored here because the master page file can only be changed during
    /// PreInit.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == String.Empty))
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }

        // Restores when there is no session, the session is empty, or the current session ID is
        // not inside the marker text.
        if ((HttpContext.Current.Session == null) || HttpContext.Current.Session.Count < 1 ||
            SessionID.IndexOf(HttpContext.Current.Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, HttpContext.Current.Session);
        }

        if ((HttpContext.Current.Session["MasterPage"] != null) && (HttpContext.Current.Session["MasterPage"].ToString() != String.Empty))
        {
            this.MasterPageFile = HttpContext.Current.Session["MasterPage"].ToString();
        }
    }

    /// <summary>
    /// The first load decodes the search and runs it. A postback reloads RecordList from the
    /// session and only refreshes the tag-file view.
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

            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }

        this.Page.MaintainScrollPositionOnPostBack = true;

        string connStr = ConnectionStringTools.DbfConnectionString;
        // The DATABASE value from the connection string names the database whose images table
        // FilterForImages queries.
        ImageDataBaseName = getParm(connStr, "DATABASE");
            TagResultsControl1.PrintFormat = true;

        if (IsPostBack == false)
        {
            try
            {
                this.Master.PageTitleHeader = "Search Results";
            }
            catch { }
            this.Title = "Search Results";

            // Removes the session marker, then undoes the page's escapes: "&&" becomes a space,
            // "%2c" a comma and "%40%40" a double quote.
            SearchWords = Request.QueryString.ToString();
            if (SearchWords.IndexOf("+Session=") > -1)
            {
                SearchWords = SearchWords.Substring(0, SearchWords.IndexOf("+Session="));
            }

            SearchWords = SearchWords.Replace("&&", " ");
            SearchWords = SearchWords.Replace("%2c", ",");
            SearchWords = SearchWords.Replace("%40%40", "\"");
            if (SearchWords.IndexOf("+") > -1)
            {
                returningToList = true;
                // A "+" means returning to a list, and the rest after the first character must be
                // an integer. For example, "+17" gives 17, while other text makes Convert.ToInt32
                // throw.
                returningRecordID = Convert.ToInt32(SearchWords.Substring(1));
            }
            if (SearchWords == String.Empty)
            {
                SearchWords = Session["SearchWords"].ToString();
            }

            // Session["RecordsPerPage"] must exist or ToString throws.
            PageSizeSelection = Session["RecordsPerPage"].ToString();

            if (Session["RecordOptions"] != null)
                RecordOptions = Session["RecordOptions"].ToString();
            else
                RecordOptions = "";

            // Must come before PerformSearch, which reads mainTable and dataDirectoryInfo.
            RestoreSessionParameters();

            PerformSearch();
        }
        else
        {
            RecordList = (ArrayList)Session["RecordList"];
            TagResultsControl1.ShowTagFileUpdate(false, Session);
        }
    }
    #endregion

    #region private methods
    /// <summary>
    /// Runs a fresh search unless returning to a list. In both cases the session is saved before
    /// the tag file is shown, so the control and later requests see the current values.
    /// </summary>
    private void PerformSearch()
    {
        WordSearchClass ws = new WordSearchClass(dataDirectoryInfo);
        if (returningToList == false)
        {
            // Each term option is set only when its session key exists, and only
            // CheckState.Checked turns it on.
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

            //is this the RFI collection?
            if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
                RecordList = ws.FindItPublic(SearchWords, mainTable);
            else
            {
                // Tables without an RFIStatus field use FindIt with the public filter, and the
                // hits are read from ReturnArray.
                ws.FindIt(SearchWords, mainTable, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
                RecordList = ws.ReturnArray;
            }

            // The image filter runs before the related words are read, and it replaces RecordList.
            if (RecordOptions.ToUpper().IndexOf("IMAGE") > -1)
                FilterForImages();

            // Cleans the related words. For example, ";;alpha;;<beta>;;" ends as "alpha, beta":
            // leading ';' are removed, ";;" becomes ", ", the text is trimmed, angle brackets are
            // dropped and a trailing comma is cut.
            string rw = ws.RelatedWords;
            while (rw.StartsWith(";"))
                rw = rw.Substring(1);
            rw = rw.Replace(";;", ", ").Trim();
            rw = rw.Replace("<", "").Replace(">", "");
            if (rw.EndsWith(","))
                rw = rw.Substring(0, rw.Length - 1);
            Session["RelatedWords"] = rw;


            Session["SearchWords"] = SearchWords;

            // Postbacks read this key back into RecordList. SaveSession writes the session under
            // SessionID so it can be restored by ID later.
            Session["RecordList"] = RecordList;
            SQLSession.SaveSession(SessionID, Session);

            TagResultsControl1.ShowTagFile(false, Session);
        }
        else
        {
            // Nothing new is searched. The saved session is rewritten, and the tag file opens at
            // returningRecordID.
            SQLSession.SaveSession(SessionID, Session);
            TagResultsControl1.ShowTagFile(false, Session, returningRecordID);
        }
    }

    /// <summary>
    /// Reloads the main table's rows in chunks of IDs and keeps only the records whose image-link
    /// column matches a key in the images table. It then replaces RecordList with their record_id
    /// values, so an empty list stays empty.
    /// </summary>
    private void FilterForImages()
    {
        entityTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entityTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        entityTable.EntityForLoading.Query.AddResultColumn("record_id");

        entityTable.EntityForLoading.Query.AddResultColumn("file_name");

        images = new ImagingData();
        ArrayList newRecordList = new ArrayList();
        int i = 0;
        // At most 5000 IDs go into one IN clause. For example, 7000 IDs run as 5000 and then 2000.
        int chunkSize = 5000;
        while (i < RecordList.Count)
        {
            int remaining = RecordList.Count - i;
            if (remaining < chunkSize)
                chunkSize = remaining;
            Int32[] pks = new Int32[chunkSize];
            for (int j = 0; j < chunkSize && i < RecordList.Count; j++, i++)
                pks[j] = (int)RecordList[i];

            // The first condition limits rows to this chunk's record IDs. RedString.GetInClause
            // turns the key array into the IN value.
            MyGeneration.dOOdads.WhereParameter param1 = EntityTools.GetEntityWhereParameter(entityTable.MasterEntity, "record_id");
            param1.Value = RedString.GetInClause(pks);
            param1.Operator = WhereParameter.Operand.In;
            MyGeneration.dOOdads.WhereParameter param = EntityTools.GetEntityWhereParameter(entityTable.MasterEntity, entityTable.ImageLinkColumn);
            // The second condition is ANDed with the first and needs the row's image-link value to
            // appear in the images table's image_key column. The table is named as
            // database..images, using the name taken from the connection string.
            param.Value = "select image_key from " + ImageDataBaseName + "..images";
            param.Operator = WhereParameter.Operand.In;
            param.Conjuction = WhereParameter.Conj.And;

            // Earlier chunks' conditions are cleared first. Without this, the where parameters
            // would pile up across chunks.
            entityTable.MasterEntity.Query.FlushWhereParameters();
            entityTable.MasterEntity.Query.AddWhereParameter(param1);
            entityTable.MasterEntity.Query.AddWhereParameter(param);
            entityTable.MasterEntity.Query.Load();

            // Takes record_id from every loaded row that passes ImageFound.
            for (int j = 0; j < entityTable.MasterEntity.RowCount; j++)
            {
                //image found?
                if (ImageFound(entityTable.MasterEntity.DefaultView[j]["file_name"].ToString()))
                    newRecordList.Add(entityTable.MasterEntity.DefaultView[j]["record_id"]);
            }
        }
        RecordList = newRecordList;
    }

    #region helper methods

    /// <summary>
    /// Returns the upper-cased value after "KEYWORD=" up to the next ';'. For example,
    /// "Database=Img;Server=x" gives "IMG". A missing keyword returns "", and a keyword at the very
    /// end returns "".
    /// </summary>
    public string getParm(string FullString, string KeyWord)
    {
        FullString = FullString.Replace(@"\", "");
        FullString = FullString.Replace("\"", "").ToUpper();
        KeyWord = KeyWord.ToUpper();
        int KeyWordPosition = FullString.IndexOf(KeyWord);
        int StartOfSearch = -1;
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
    /// The session must hold MainTable and DataDirectoryInfo, or the ToString call throws and later
    /// lookups use a null directory.
    /// </summary>
    private void RestoreSessionParameters()
    {
        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);

    }

    protected void TagResultsControl1_Load(object sender, EventArgs e)
    {

    }
    #endregion

    /// <summary>
    /// Typed accessor over base.Master that the title code uses. A master of another type makes the
    /// cast throw, which the caller's empty catch absorbs.
    /// </summary>
    public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }
    /// <summary>
    /// Carries the session marker across postbacks.
    /// </summary>
    protected TextBox RestartControl;
}
