/*
 * Runs a word search on first load and keeps the matching record ids for the tag results control,
 * reloading them from session on postback. Page_Load decodes the query string and reads the
 * session options. It then calls RestoreSessionParameters, which sets mainTable and
 * dataDirectoryInfo, and only after that calls PerformSearch, because PerformSearch and
 * FilterForImages need both. A query containing "+" skips the search and reuses the stored list,
 * passing the record id to the control. The list is shared through Session["RecordList"], so later
 * postbacks and returns get the same records.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Entities;
using System.Windows.Forms;
using Alvavik.SystemFramework;

public partial class ArchivesOneLevelResults : System.Web.UI.Page
{
    protected string SearchWords;
    protected string PageSizeSelection;
    protected string RecordOptions;
    protected DataDirectoryInfo dataDirectoryInfo;
    protected string mainTable;
    protected ArrayList RecordList;
    protected bool returningToList;
    protected int returningRecordID;
    protected EntitiesInfo entityTable;
    protected ImagingData images;
    protected string ImageDataBaseName;
    /// <summary>
    /// The master page can only be swapped during PreInit, so a non-empty "MasterPage" session
    /// value replaces the declared master here.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {

        base.OnPreInit(e);

        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != String.Empty)
        {
            this.MasterPageFile = Session["MasterPage"].ToString();
        }
    }
    /// <summary>
    /// Casts to the project's MasterPage class so PageTitleHeader can be reached.
    /// </summary>
    new public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        this.Page.MaintainScrollPositionOnPostBack = true;
        ImageDataBaseName = getParm(Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString, "DATABASE");
        if (!IsPostBack)
        {
            try
            {
                // Failures while setting the heading are swallowed, so the page still loads and
                // sets the browser title.
                Master.PageTitleHeader = "Search Results";
            }
            catch { }
            Title = "Search Results";

            SearchWords = Request.QueryString.ToString();

            // Marks a return to an existing result list. Everything after the first character is
            // taken as the record id, so "+42" gives 42.
            if (SearchWords.IndexOf("+") > -1)
            {
                returningToList = true;
                returningRecordID = Convert.ToInt32(SearchWords.Substring(1));
            }

            // Turns the query's separators and percent-encoded sequences into search text, for
            // example "a&&b%2cc" becomes "a b,c". Only these lowercase encodings are handled.
            SearchWords = SearchWords.Replace("&&", " ");
            SearchWords = SearchWords.Replace("--", " ");
            SearchWords = SearchWords.Replace("%2c", ",");
            SearchWords = SearchWords.Replace("%40%40", "\"");
            SearchWords = SearchWords.Replace("%3a", ":");

            // With no query, the last search saved in session is reused. It and the two keys below
            // must be in session, or ToString throws.
            if (SearchWords == String.Empty)
            {
                SearchWords = Session["SearchWords"].ToString();
            }

            PageSizeSelection = Session["RecordsPerPage"].ToString();
            RecordOptions = Session["RecordOptions"].ToString();

            RestoreSessionParameters();
            PerformSearch();
        }
        else
        {
            // Postbacks never search again; they use the list saved by PerformSearch.
            RecordList = (ArrayList)Session["RecordList"];
            TagResultsControl1.ShowTagFileUpdate(false, Session);
        }
    }

    /// <summary>
    /// Perform the wordsearch calculation
    /// </summary>
    private void PerformSearch()
    {
        Alvavik.BusinessHybrid.WordSearch.WordSearchClass WordSearch = new Alvavik.BusinessHybrid.WordSearch.WordSearchClass(dataDirectoryInfo);

        if (!returningToList)
        {
            if (Session["NarrowTerms"] != null)
            {
                // Each thesaurus option is set only when its session key exists; otherwise the
                // WordSearchClass default stays. A checked state means true.
                WordSearch.SearchOptions.NarrowerTerms = (CheckState)Session["NarrowTerms"] == CheckState.Checked ? true : false;
            }

            if (Session["BroaderTerms"] != null)
            {
                WordSearch.SearchOptions.BroaderTerms = (CheckState)Session["BroaderTerms"] == CheckState.Checked ? true : false;
            }

            if (Session["ProperTerms"] != null)
            {
                WordSearch.SearchOptions.ProperTerm = (CheckState)Session["ProperTerms"] == CheckState.Checked ? true : false;
            }

            if (Session["RelatedTerms"] != null)
            {
                WordSearch.SearchOptions.RelatedTerms = (CheckState)Session["RelatedTerms"] == CheckState.Checked ? true : false;
            }

            if (Session["AssociatedTerms"] != null)
            {
                WordSearch.SearchOptions.AssociatedTerms = (CheckState)Session["AssociatedTerms"] == CheckState.Checked ? true : false;
            }

            if (Session["VariantTerms"] != null)
            {
                WordSearch.SearchOptions.VariantTerms = (CheckState)Session["VariantTerms"] == CheckState.Checked ? true : false;
            }

            // Tables with an RFIStatus field use FindItPublic. Other tables use FindIt, and the
            // result is read afterwards from ReturnArray.
            if (dataDirectoryInfo[mainTable].FieldData["RFIStatus"] != null)
            {
                RecordList = WordSearch.FindItPublic(SearchWords, mainTable);
            }
            else
            {
                WordSearch.FindIt(SearchWords, mainTable, "PUBLIC", "****PUBLIC****", new ArrayList(), false);
                RecordList = WordSearch.ReturnArray;
            }

            // The "IMAGE" test ignores case and matches anywhere in RecordOptions.
            if (RecordOptions.ToUpper().IndexOf("IMAGE") > -1)
            {
                FilterForImages();
            }

            // Saving the words and list lets a postback or a "+" return reuse this result without
            // searching again.
            Session["SearchWords"] = SearchWords;
            Session["RecordList"] = RecordList;
            TagResultsControl1.ShowTagFile(false, Session);

        }
        else
        {
            RecordList = (ArrayList)Session["RecordList"];
            TagResultsControl1.ShowTagFile(false, Session, returningRecordID);
        }
    }

    private void FilterForImages()
    {
        // Queries the main table for record_id and file_name only.
        entityTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        entityTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
        entityTable.EntityForLoading.Query.AddResultColumn("record_id");
        entityTable.EntityForLoading.Query.AddResultColumn("file_name");
        images = new ImagingData();

        ArrayList found = new ArrayList();

        int i = 0; // recordList index
        // Loads ids in batches of at most 5000. For 12,000 records the batches are 5000, 5000 and
        // 2000, because chunksize shrinks to what remains.
        int chunksize = 5000;
        while (i < RecordList.Count)
        {
            int remain = RecordList.Count - i;
            if (remain < chunksize) chunksize = remain;

            int[] records = new int[chunksize];
            for (int j = 0; j < chunksize && i < RecordList.Count; j++, i++)
            {
                records[j] = (int)RecordList[i];
            }

            ((dynamic)entityTable.MasterEntity).LoadByPrimaryKeysWithImages(records, ImageDataBaseName);
            // Each loaded row whose file_name passes ImageFound adds its record_id. The filtered
            // list replaces RecordList only after every batch is done.
            for (int j = 0; j < entityTable.MasterEntity.RowCount; j++)
            {
                string index = entityTable.MasterEntity.DefaultView[j]["file_name"].ToString();

                if (ImageFound(index))
                {
                    found.Add(entityTable.MasterEntity.DefaultView[j]["record_id"]);
                }
            }
        }

        RecordList = found;
    }

    /// <summary>
    /// Removes backslashes and double quotes, upper-cases everything, and returns the text after
    /// the keyword and one separator, up to the next ";" or the end. For example
    /// "Server=a;Database=Img;" with "database" gives "IMG". It returns "" when the keyword is
    /// absent.
    /// </summary>
    public string getParm(string FullString, string KeyWord)
    {
        FullString = FullString.Replace("\\", "");
        FullString = FullString.Replace("\"", "").ToUpper();
        KeyWord = KeyWord.ToUpper();

        int keyIndex = FullString.IndexOf(KeyWord);
        int start = keyIndex + KeyWord.Length + 1;
        if (keyIndex > -1 && start <= FullString.Length)
        {
            int end = FullString.IndexOf(";", start);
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
        {
            return "";
        }
    }

    private bool ImageFound(string ImageKey)
    {
        return true;
    }

    private void RestoreSessionParameters()
    {
        // Session must hold MainTable and DataDirectoryInfo; a missing MainTable throws on
        // ToString.
        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        SystemOptions.Initialize();
    }

}
