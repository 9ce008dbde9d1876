/*
 * Shows the results of a word search over the session's directory and table. OnPreInit and
 * Page_Load recover the session tail from the query string, or from RestartControl on postback,
 * restore the stored session when needed and pick the master page. RestoreSessionParameters
 * reloads the table, directory metadata and sort settings that the routing page stored. On first
 * load the query is decoded into search words, and PerformSearch runs the search, optionally keeps
 * only records with images, and builds a table of record ids with sort keys made by getSortField.
 * That table and the related words go into Session for TagResultsControl1 to display, and the
 * session is saved at the end of every request.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;
using System.Windows.Forms;
using QuateNor;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

public class SearchResults : System.Web.UI.Page
{
    /// <summary>
    /// Sorts and OrderBy are replaced from Session["Sorts"] and Session["Orders"] in
    /// RestoreSessionParameters; entry i of each describes the same sort.
    /// </summary>
    private List<string> Sorts = new List<string>();
    protected string SortFieldName = "biblio_nbr";
    protected string SortFieldTitle = "Sorted by Item Number";
    private List<System.Collections.Specialized.StringCollection> OrderBy = new List<System.Collections.Specialized.StringCollection>();
    private string SessionID = "";

    protected string SearchWords;
    protected string PageSizeSelection;
    protected string RecordOptions;
    protected DataDirectoryInfo dataDirectoryInfo;
    protected string mainTable;
    private DataTable RecordListDT;
    protected ArrayList RecordList;
    /// <summary>
    /// Set when the decoded words carry a '+' and a record id; the stored list is then reused
    /// instead of searching again.
    /// </summary>
    protected bool returningToList = false;
    protected int returningRecordID;
    protected EntitiesInfo entityTable;
    protected ImagingData images;
    protected string ImageDataBaseName;
    /// <summary>
    /// Index into Sorts and OrderBy; 0 when the session holds no usable value.
    /// </summary>
    private int selectedSortIndex;
    protected TagResultsControl TagResultsControl1;
    protected System.Web.UI.WebControls.TextBox RestartControl;



    /// <summary>
    /// This method is called when the Search Results Page is getting initialized. It restores
    /// the session and loads the master page stored in the session for the current database.
    /// </summary>
    /// <param name="e"></param>
    /// 

    protected override void OnPreInit(EventArgs e)
    {
        // The master page can only be chosen during PreInit, so the session is recovered here
        // first. SessionID then carries over to Page_Load in the same request, where the empty
        // check finds it already filled.
        base.OnPreInit(e);

        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref SessionID, Session);
        }

        // A missing or empty MasterPage key keeps the page's default master.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
            this.MasterPageFile = Session["MasterPage"].ToString();
        
    }



    // PAGE LOAD
    protected void Page_Load(object sender, EventArgs e)
    {

        // On postback the session tail comes from RestartControl instead of the query string.
        if (!(IsPostBack))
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


        this.Page.MaintainScrollPositionOnPostBack = true;

        string connection;

        connection = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
        // Only the DATABASE value of the connection string is kept; FilterForImages uses it to
        // name the images table.
        ImageDataBaseName = getParm(connection,"DATABASE");
        if (!(IsPostBack))
        {
            try
            {
                // Any exception from setting the header is ignored, and loading continues.
                Master.PageTitleHeader = "Search Results";
            }
            catch
            {
            }


            // Loads mainTable and the sort settings before the query is parsed; a missing
            // MainTable key throws here.
            RestoreSessionParameters();

            Title = "Search Results";
            SearchWords = Request.QueryString.ToString();

            if (SearchWords.IndexOf("+Session=") > -1)
            {
                // For "maps&&trails+Session=abc" this leaves "maps&&trails".
                SearchWords = SearchWords.Substring(0, SearchWords.IndexOf("+Session="));
            }


            // These replacements undo the router's "&&" for spaces and decode a few
            // percent-encoded characters: "%40%40" becomes a double quote and "%3f" is dropped.
            // "maps&&trails%2c" becomes "maps trails,".
            SearchWords = SearchWords.Replace("&&", " ");
            SearchWords = SearchWords.Replace("--", " ");

            SearchWords = SearchWords.Replace("%2c", ",");
            SearchWords = SearchWords.Replace("%40%40", "\"");
            SearchWords = SearchWords.Replace("%3a", ":");
            SearchWords = SearchWords.Replace("%3f", "");
            SearchWords = SearchWords.Replace("%2f", "/");
            SearchWords = SearchWords.Replace("%3e", ">");

            // A "__" suffix names the table to search: "maps__BIBLIO" sets mainTable to "BIBLIO",
            // stores it as MainTable and leaves "maps".
            if (SearchWords.IndexOf("__") > -1)
            {
                mainTable = SearchWords.Substring(SearchWords.IndexOf("__") + 2);
                Session["MainTable"] = mainTable;
                SearchWords = SearchWords.Substring(0, SearchWords.IndexOf("__"));
            }

            // SearchTable is set only when absent, so a later table suffix changes MainTable but
            // not SearchTable, which getSortField reads.
            if (Session["SearchTable"] == null) Session["SearchTable"] = mainTable;

            // A remaining '+' marks a return to an earlier list. Everything after the first
            // character must be an integer, so "+457" gives record 457, and other text throws
            // FormatException.
            if (SearchWords.IndexOf("+") > -1)
            {
                returningToList = true;
                returningRecordID = Convert.ToInt32(SearchWords.Substring(1));
            }


            // Empty words fall back to the previous search stored in Session["SearchWords"].
            if (SearchWords == string.Empty)
            {
                SearchWords = Session["SearchWords"].ToString();
            }

            if (Session["RecordsPerPage"] == null)
            {
                PageSizeSelection = "25";
                Session["RecordsPerPage"] = "25";
            }
            else
            {
                PageSizeSelection = Session["RecordsPerPage"].ToString();
            }

            if (Session["RecordOptions"] != null)
            {
                RecordOptions = Session["RecordOptions"].ToString();
            }
            else
            {
                RecordOptions = "";
                Session["RecordOptions"] = "";
            }
            // Called again after the "__" handling, so mainTable reflects any new MainTable value
            // before searching.
            RestoreSessionParameters();
                        PerformSearch();
        }
        else
        {
            // On postback no search runs; the list built on first load is taken from the session
            // and the control only refreshes.
            RecordListDT = (DataTable)Session["RecordList"];
            TagResultsControl1.ShowTagFileUpdate(false,Session);
        }
        SQLSession.SaveSession(SessionID, Session);
    }


    /// <summary>
    /// Runs the search unless returningToList is set, fills RecordListDT, and stores it with
    /// SearchWords and RelatedWords before TagResultsControl1 shows it. When returning, the stored
    /// table is shown positioned on returningRecordID.
    /// </summary>
    private void PerformSearch()
    {
        bool errorOnWordSearch = false;
        WordSearchClass wordSearch = new WordSearchClass(dataDirectoryInfo);

        if (returningToList == false)
        {
        
            RecordListDT = new DataTable("RecordList");
            RecordListDT.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
            RecordListDT.DefaultView.Table.Columns.Add("SortField");

            // Each thesaurus option is applied only when its session key exists, so missing keys
            // keep the WordSearchClass defaults; stored values must be CheckState.
            if (Session["NarrowTerms"] != null)
                wordSearch.SearchOptions.NarrowerTerms = ((CheckState)Session["NarrowTerms"] == CheckState.Checked);
            if (Session["BroaderTerms"] != null)
                wordSearch.SearchOptions.BroaderTerms = ((CheckState)Session["BroaderTerms"] == CheckState.Checked);
            if (Session["ProperTerms"] != null)
                wordSearch.SearchOptions.ProperTerm = ((CheckState)Session["ProperTerms"] == CheckState.Checked);
            if (Session["RelatedTerms"] != null)

                wordSearch.SearchOptions.RelatedTerms = ((CheckState)Session["RelatedTerms"] == CheckState.Checked);
            if (Session["AssociatedTerms"] != null)
                wordSearch.SearchOptions.AssociatedTerms = ((CheckState)Session["AssociatedTerms"] == CheckState.Checked);
            if (Session["VariantTerms"] != null)
                wordSearch.SearchOptions.VariantTerms = ((CheckState)Session["VariantTerms"] == CheckState.Checked);

            try
            {

                // Tables with an RFIStatus field use FindItPublic; others use FindIt with
                // public-access arguments and read the ids from ReturnArray.
                if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
                    {
                    try
                    {

                        RecordList = wordSearch.FindItPublic(SearchWords, mainTable);
                    }
                    catch (Exception ee)
                    {
                        // A failure of FindItPublic redirects to StartError.aspx with the
                        // exception message in the query string.
                        Response.Redirect("StartError.aspx?" + ee.Message);
                    }

                }

                else
                {
                    wordSearch.FindIt(SearchWords, mainTable, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
                    RecordList = wordSearch.ReturnArray;
                }

                // RecordOptions containing "image" in any letter case narrows RecordList before
                // the rows are built.
                if (RecordOptions.ToUpper().IndexOf("IMAGE") > -1)
                {
                    FilterForImages();
                }



                AddListToResults();
                // Sorting the view on SortField gives the order of the selected sort, since each
                // SortField holds that sort's padded column values.
                RecordListDT.DefaultView.Sort = "SortField";
                string relatedWords = wordSearch.RelatedWords;
                // Cleanup trace: ";;river;;lake;;" loses its leading ';' characters, becomes
                // "river, lake, ", is trimmed to "river, lake," and ends as "river, lake".
                while (relatedWords.StartsWith(";"))
                {
                    relatedWords = relatedWords.Substring(1);
                }
                relatedWords = relatedWords.Replace(";;", ", ").Trim();
                relatedWords = relatedWords.Replace("<", "").Replace(">", "");
                if (relatedWords.EndsWith(","))
                {
                    relatedWords = relatedWords.Substring(0, relatedWords.Length - 1);
                }
                Session["RelatedWords"] = relatedWords.ToLower();

                Session["SearchWords"] = SearchWords;
                Session["RecordList"] = RecordListDT;
                TagResultsControl1.ShowTagFile(false, Session);
            }
            catch (System.Exception)
            {
                // Any exception during search, filtering or row building is swallowed. The block
                // below still stores whatever rows RecordListDT holds and prefixes the words with
                // "Incomplete search terms: ".
                errorOnWordSearch = true;
            }

            if (errorOnWordSearch == true)
            {
                Session["RelatedWords"] = "";
                Session["SearchWords"] = "Incomplete search terms: " + SearchWords;
                Session["RecordList"] = RecordListDT;
                TagResultsControl1.ShowTagFile(false, Session);
            }
        }
        else
        {
            RecordListDT = (DataTable)Session["RecordList"];
            TagResultsControl1.ShowTagFile(false, Session, returningRecordID);

        }
    }

    /// <summary>
    /// Adds one row per id in RecordList, in list order. Each id must be a boxed int, and each row
    /// costs one database query in getSortField.
    /// </summary>
    private void AddListToResults()
    {

        for (int counter = 0; counter < RecordList.Count; counter++)
        {
            DataRow TempDataRow = RecordListDT.DefaultView.Table.NewRow();
            TempDataRow["Record_ID"] = (int)RecordList[counter];
            TempDataRow["SortField"] = getSortField((int)RecordList[counter]);
            RecordListDT.DefaultView.Table.Rows.Add(TempDataRow);
        }
    }

    /// <summary>
    /// Builds the sort key for one record by selecting the current sort's columns from the
    /// SearchTable row with that record_id. Each value is padded or cut to exactly 30 characters
    /// and the pieces are joined, so a string sort orders by the first column, then the next.
    /// group_nbr "12" and series_nbr "3" give a 60-character key: "12" plus 28 spaces, then "3"
    /// plus 29 spaces. A missing row gives "".
    /// </summary>
    private string getSortField(int recID)
    {
        string sortFieldVal = "";
        entityTable = EntitiesInfoFactory.CreateEntitiesInfo(Session["SearchTable"].ToString().Trim());
        entityTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[Session["SearchTable"].ToString().Trim()];

        // With no sorts every row gets the same key "record_ID", so sorting compares nothing.
        if (OrderBy == null || OrderBy.Count == 0)
        {
            return
            "record_ID";
        }
        // selectedSortIndex must lie within OrderBy; RestoreSessionParameters range-checks it only
        // against Sorts.
        System.Collections.Specialized.StringCollection theOrder = OrderBy[selectedSortIndex];
        string sortStr = "";
        foreach (string sortIndex in theOrder)
        {
            sortStr += sortIndex + ", ";
        }
        if (sortStr.EndsWith(", "))
        {
            sortStr = sortStr.Substring(0, sortStr.Length - 2);
        }

        // Doubling ']' keeps the table name inside its bracketed identifier in the SQL text.
        string searchTable = Session["SearchTable"].ToString().Trim().Replace("]", "]]");
        entityTable.EntityForLoading.LoadFromSql("select record_id, " + sortStr + " from [" + searchTable + "] where record_id = " + recID.ToString());
        if (entityTable.EntityForLoading.DefaultView.Count > 0)
        {
            foreach (string sortIndex in theOrder)
            {
                sortFieldVal += entityTable.EntityForLoading.DefaultView[0][sortIndex].ToString().PadRight(30, ' ').Substring(0, 30);
            }
            return sortFieldVal;
        }
        else
        {

            return "";
        }
    }

    /// <summary>
    /// Keeps only records of mainTable whose image link column value appears as an image_key in the
    /// images table of ImageDataBaseName, and replaces RecordList with the kept ids. Ids go to the
    /// database in batches of at most 5000: 12,000 ids give batches of 5000, 5000 and 2000.
    /// </summary>
    private void FilterForImages()
    {
        entityTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entityTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        entityTable.EntityForLoading.Query.AddResultColumn("record_id");
        entityTable.EntityForLoading.Query.AddResultColumn("file_name");
        images = new ImagingData();

            ArrayList tempRecordsNotInImages = new ArrayList();


        int monitor_count_initial = 0;
        int recordBatchSize = 5000;

        while (monitor_count_initial < RecordList.Count)
        {
          
            // load the records in batches
            int remainRecordSize = RecordList.Count - monitor_count_initial;

            // Only the final batch can be smaller, so the size shrinks at most once.
            if (remainRecordSize < recordBatchSize) { recordBatchSize = remainRecordSize; }
            int[] tempIntArray = new int[recordBatchSize];
            int counter;
                for (counter = 0; (counter < recordBatchSize) && (monitor_count_initial < RecordList.Count); monitor_count_initial++, counter++)
                {
                    tempIntArray[counter] = (int)RecordList[monitor_count_initial];
                }

            WhereParameter entityWhereParameter1 = EntityTools.GetEntityWhereParameter(entityTable.MasterEntity, "record_id");
            entityWhereParameter1.Value = RedString.GetInClause(tempIntArray);
            entityWhereParameter1.Operator = WhereParameter.Operand.IN;
                

            // The second condition is a subquery on "<database>..images", built from the DATABASE
            // value found by getParm.
            WhereParameter entityWhereParameter2 = EntityTools.GetEntityWhereParameter(entityTable.MasterEntity, entityTable.ImageLinkColumn);

            entityWhereParameter2.Value = "select image_key from " + ImageDataBaseName + "..images";
            entityWhereParameter2.Operator = WhereParameter.Operand.IN;
            entityWhereParameter2.Conjuction = WhereParameter.Conj.And;
           

            // Flushing first stops conditions from the previous batch from piling up in the query.
            entityTable.MasterEntity.Query.FlushWhereParameters();
            entityTable.MasterEntity.Query.AddWhereParameter(entityWhereParameter1);
            entityTable.MasterEntity.Query.AddWhereParameter(entityWhereParameter2);
            entityTable.MasterEntity.Query.Load();
            for (int counter2 = 0; counter2 < entityTable.MasterEntity.RowCount; counter2++)
            {
                if (ImageFound(entityTable.MasterEntity.DefaultView[counter2]["file_name"].ToString()))
                {
                    tempRecordsNotInImages.Add(entityTable.MasterEntity.DefaultView[counter2]["record_id"]);
                }
            }
        

         }

        RecordList = tempRecordsNotInImages;

    }
    /// <summary>
    /// Strips backslashes and double quotes, upper-cases the whole string, finds the first
    /// occurrence of KeyWord, skips it plus one separator character, and returns the text up to the
    /// next ';' or the end. For "server=x;database=Parks" and "DATABASE" the result is "PARKS"; a
    /// missing keyword gives "".
    /// </summary>
    public string getParm(string FullString, string KeyWord)
    {
        FullString = FullString.Replace("\\", "");
        FullString = FullString.Replace("\"", "");
        FullString = FullString.ToUpper();
        KeyWord = KeyWord.ToUpper();

        int start = FullString.IndexOf(KeyWord);
        if (start > -1)
        {
            start = start + KeyWord.Length + 1;
        }
        int end = start > -1 ? FullString.IndexOf(";", start) : -1;

        if (start > -1)
        {
            if (end > -1)
            {
                return (FullString.Substring(start, end - start));
            }
            else
            {
                return (FullString.Substring(start));
            }
        }
        else
            return ("");
    }
    private bool ImageFound(string ImageKey)
    {
            return true;
    }

    /// <summary>
    /// Reloads mainTable, dataDirectoryInfo, Sorts, OrderBy and selectedSortIndex from the keys the
    /// routing page stored, and initializes SystemOptions with the DBF connection string. A missing
    /// or non-int SelectedSortIndex resets to 0 in both the field and the session. SortFieldTitle
    /// changes only when the index lies within Sorts.
    /// </summary>
    private void RestoreSessionParameters()
    {
        mainTable = Session["MainTable"].ToString();

        dataDirectoryInfo = (DataDirectoryInfo) Session["DataDirectoryInfo"];
        SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);

        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        SystemOptions.Initialize(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);
        Sorts = (List<string>)Session["Sorts"];
        OrderBy = (List<System.Collections.Specialized.StringCollection>)Session["Orders"];
        try
        {
            if (Session["SelectedSortIndex"] == null)
            {
                selectedSortIndex = 0;
                Session["SelectedSortIndex"] = 0;
            }
            else
            {
                selectedSortIndex = (int)Session["SelectedSortIndex"];
            }
        }
        catch
        {
            selectedSortIndex = 0;
            Session["SelectedSortIndex"] = 0;

        }
        if (Sorts != null && selectedSortIndex > -1 && selectedSortIndex < Sorts.Count)
        {
            SortFieldTitle = Sorts[selectedSortIndex];
        }
    }

    /// <summary>
    /// Typed access to the master page so PageTitleHeader can be set; the cast throws if the master
    /// is another type.
    /// </summary>
    public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }
    protected void TagResultsControl1_Load(object sender, EventArgs e)
    {

    }
}
