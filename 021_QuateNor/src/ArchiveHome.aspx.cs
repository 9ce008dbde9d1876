/*
 * Prepares the session for one archive collection and normally forwards the user to the word
 * search page. OnPreInit runs under an impersonated account and works out the data directory:
 * first from the query string, then from the session, then from a one-time startup.parm file, then
 * from a catalog lookup. It loads the directory's metadata, picks the main table and reads
 * MainSettings to choose the master page, title and session flags. Page_Load relies on the fields
 * OnPreInit filled (dataDirectoryInfo, mainTable, isDOI, parkLookUp) and publishes them to the
 * session. It then saves the session to the SQL store and redirects to ArchivesWordSearch.aspx
 * unless SearchOnly was turned off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;

using QuateNor;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid;

using Alvavik.SystemFramework;

public class ArchiveHome : System.Web.UI.Page
{
    #region Instantiation variablesvariable declarations
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // Both must run before isQUABEVIKDirectoryType, which reads the customization type from
        // SystemOptions.Instance.
        SystemOptions.Initialize();
        Customization.Initialize();

        ic = new QuateNor.ImpersonationClass();
        // Credentials come from ImpersonationClass only on a session's first request; later
        // requests reuse the values stored here.
        if (Session["Login"] == null)
        {
            Session["Login"] = ic.LoginName;
            Session["Domain"] = ic.Domain;
            Session["PassWord"] = ic.PassWord;
        }

        ic.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(),
                        Session["PassWord"].ToString());

        parkLookUp = new ParkLookupData();
        // The query string carries the directory name and may carry a session tail;
        // "My+Park+Session=x1" gives SessionID "+Session=x1" and directory "My Park".
        directory = Request.QueryString.ToString();

        if (directory.IndexOf("+Session=") > -1)
        {
            SessionID = directory.Substring(directory.IndexOf("+Session="));
            directory = directory.Substring(0, directory.IndexOf("+Session="));
        }
        directory = directory.Replace("%20", " ");
        directory = directory.Replace("+", " ");

        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);

        dirs = new DatabaseMetadata();
        // ASP.NET reads Session.Timeout in minutes.
        Session.Timeout = 6000;

        connection = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

        dirs.ConnectionString = connection;

        // Without a name in the query string, a stored Directory value is preferred. Next comes
        // the first line of startup.parm in the account's application-data folder, which is
        // deleted after reading so it is used once. The last choice is the directory found by
        // GetADirectory.
        if (directory == string.Empty)
        {
            if (Session["Directory"] != null && Session["Directory"] != string.Empty)
                directory = Session["Directory"].ToString();
            else
            {
                string pathString = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.ApplicationData)
                 + @"\startup.parm";
                // Determine whether the file exists.
                if (System.IO.File.Exists(pathString))
                {
                    // Open the file to read from.
                    StreamReader sr = new StreamReader(pathString);
                    directory = sr.ReadLine();
                    sr.Close();
                    System.IO.File.Delete(pathString);
                }
                else
                {
                    if (Session["Directory"] == null)
                        directory = GetADirectory();
                    else
                        directory = Session["Directory"].ToString();
                }
            }
        }
        Session["Directory"] = directory;
        
        // GROUP is the default; LibraryItem collections use BIBLIO and ArchiveItem collections use
        // LIBRARY.
        mainTable = "GROUP";
        Title = "Park Home";

        dirs.ConnectionString = connection;

        SystemMetadata.LoadDirectory(directory);
        dataDirectoryInfo = SystemMetadata.Instance[directory];

        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.LibraryItem)
            mainTable = "BIBLIO";
        else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchiveItem)
            mainTable = "LIBRARY";
            
        IndexViewMetadata info = dataDirectoryInfo[mainTable].IndexViewData;

        // A main table with no index views only gets "bad count" written to the response; loading
        // continues.
        if (info.IndexViews.Count == 0)
        {
            Response.Write("bad count");
        }
        Session["Directory"] = directory;

        redInternetFunctions = new RedInternetFunctions(directory, dataDirectoryInfo.Category);

        #region Master Page Set
        // A MasterPage setting wins, and isDOI then keeps its default of false. Otherwise the DOI
        // customization gets ArchivesMasterPage.master and everything else gets
        // PublicSearchCollections.master. This must happen in PreInit, and the chosen name is kept
        // in Session["MasterPage"] for pages such as AdvancedSearchNH.
        string mPage;
        mPage = redInternetFunctions.GetTableParameter("MainSettings","MasterPage");
        Session["IsDOI"] = false;

        if (mPage != string.Empty)
        {
            MasterPageFile = mPage;
        }
        else if (!isQUABEVIKDirectoryType(directory))
        {
            Session["IsDOI"] = false;
            isDOI = false;
            MasterPageFile = "PublicSearchCollections.master";
            mPage = MasterPageFile;
            Session["ParkName"] = this.Title;
        }
        else
        {
            Session["IsDOI"] = true;
            isDOI = true;

            MasterPageFile = "ArchivesMasterPage.master";
            mPage = MasterPageFile;
        }

        #endregion

        string mTitle;
        mTitle = redInternetFunctions.GetTableParameter("MainSettings","MainTitle");
        Session["ConfigTitle"] = mTitle;

        // Session["MainTitle"] below is always set, to the configured title or else the current
        // page title, and Page_Load uses it as the park name outside DOI.
        if (mTitle != string.Empty)
        {
            try
            {
                Title = mTitle;
            }
            catch
            {
            }
        }

        Session["MainTitle"] = Title;

        string menu;
        menu = redInternetFunctions.GetTableParameter("MainSettings","ContextMenu");

        if (menu == string.Empty)
            menu = "true";

        // Only a value equal to "yes", ignoring case, sets the flag; any other value, including an
        // empty setting, leaves it false.
        if (menu.ToLower() == "yes")
            Session["ContextMenu"] = true;
        else
            Session["ContextMenu"] = false;

        Session["MasterPage"] = mPage;
        string gsearch = redInternetFunctions.GetTableParameter("MainSettings", "GlobalSearch");
        if (gsearch.ToLower() == "yes")
            Session["GlobalSearch"] = true;
        else
        {
            Session["GlobalSearch"] = false;
        }
        string searchOnly = redInternetFunctions.GetTableParameter("MainSettings", "SearchOnly");
        // An empty SearchOnly setting counts as yes, so unless it is set to something else
        // Page_Load ends with a redirect to the word search page.
        if (searchOnly.ToLower() == "yes" || searchOnly.Trim() == string.Empty)
            Session["SearchOnly"] = true;
        else
        {
            Session["SearchOnly"] = false;
        }

        ic.Unimpersonate();
    }
    #endregion

    #region Sets up methods to call
    private bool isQUABEVIKDirectoryType(string startdirectory)
    {
        // The result depends only on the customization type set up by SystemOptions.Initialize.
        if (SystemOptions.Instance.CustomizationType == CustomizationType.DOI)
            return (true);
        else
            return (false);
    }
    #endregion

    #region Process Page Load event handler
    protected void Page_Load(object sender, EventArgs e)
    {
        // As in OnPreInit the key comes from the query string, and RestartControl carries it
        // across postbacks because the field is reset on each request.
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

        directory = Request.QueryString.ToString();
        if (directory.IndexOf("+Session=") > -1)
            directory = directory.Substring(0, directory.IndexOf("+Session="));
        directory = directory.Replace("%20", " ");
        directory = directory.Replace("+", " ");
        // Both links pass the session key as their whole query string so the next page can restore
        // the session.
        HyperLink1.NavigateUrl = "ArchivesBrowse.aspx?" + SessionID;
        HyperLink2.NavigateUrl = "ArchivesWordSearch.aspx?" + SessionID;
        
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);
        
        // ic is normally still set from OnPreInit and is recreated only if missing; the
        // credentials come from the session.
        if (ic == null)
            ic = new QuateNor.ImpersonationClass();
       
        ic.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(),
          Session["PassWord"].ToString());

        Session["DirectoryType"] = "archives";
        // The directory name is used as a park acronym, and the first matching row's tbl_desc
        // later names the park for DOI.
        parkLookUp.LoadByParkAcronym(directory);

        if (isDOI)
        {
            Session["ParkName"] = dataDirectoryInfo.Caption;
            Session["ARParkName"] = dataDirectoryInfo.Caption;
        }
        else
        {
            Session["ParkName"] = Session["MainTitle"].ToString();
            Session["ARParkName"] = Session["MainTitle"].ToString();
            ParkName.Text = Session["MainTitle"].ToString();
        }
        try
        {
            var fieldNames = dataDirectoryInfo[mainTable].IndexViewData[1].FieldNames;
        }
        catch
        {
        }
        string collectionStyle = "ARCHIVES";

        // Either item style gives "ITEM"; any other collection style keeps "ARCHIVES".
        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchiveItem || dataDirectoryInfo.CollectionStyle == ECollectionStyle.LibraryItem)
            collectionStyle = "ITEM";

        Session["DataDirectoryInfo"] = dataDirectoryInfo;
        Session["CollectionsStyle"] = collectionStyle;
        Session["MainTable"] = mainTable;

        // An empty table with the four columns is stored for later pages to fill; Record_ID is an
        // int and the other columns default to string.
        NewSpecialInterestList();
        Session["SpecialInterest"] = specialInterest;
        Session["SelectedType"] = "AR";

        // For DOI the park name prefers the lookup row, then appends the directory caption after
        // "/" to existing text, or else uses the caption alone.
        if (isDOI == true)
        {
            if (parkLookUp.RowCount > 0)
            {
                ParkName.Text = parkLookUp.DefaultView[0]["tbl_desc"].ToString();
            }
            else if (ParkName.Text != string.Empty)
                ParkName.Text = ParkName.Text + "/" + dataDirectoryInfo.Caption;
            else ParkName.Text = dataDirectoryInfo.Caption;
        }

        ic.Unimpersonate();

        // The session is saved before the redirect because Response.Redirect ends the response by
        // default, and the next page restores from the SQL copy. A missing SearchOnly flag also
        // redirects.
        SQLSession.SaveSession(SessionID , Session);
        if (Session["SearchOnly"] == null || ((bool)Session["SearchOnly"] == true))
            Response.Redirect("ArchivesWordSearch.aspx?" + SessionID);

    }
    #endregion

    #region Methods used below

    /// <summary>
    /// Loads the catalog entry for the "Archives" category and returns its name as the directory to
    /// open.
    /// </summary>
    private string GetADirectory()
    {
        dirs.LoadByCategory("Archives");
        return dirs.Name;
    }
    #endregion

    #region NewSpecialInterestList
    protected void NewSpecialInterestList()
    {
        specialInterest = new DataTable("SpecialInterest");
        specialInterest.DefaultView.Table.Columns.Add("TableName");
        specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
        specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
        specialInterest.DefaultView.Table.Columns.Add("SortField");
    }
    #endregion

    #region Page objects
    public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }
    
    private ParkLookupData parkLookUp;
    private DataTable specialInterest;
    private DatabaseMetadata dirs;
    private RedInternetFunctions redInternetFunctions;
    protected System.Web.UI.WebControls.TextBox ParkName;
    protected System.Web.UI.WebControls.TextBox RestartControl;
    protected System.Web.UI.WebControls.HyperLink HyperLink1;
    protected System.Web.UI.WebControls.HyperLink HyperLink2;
    private string directory;
    private string mainTable;
    private DataDirectoryInfo dataDirectoryInfo;
    private MasterPage master;

    private QuateNor.ImpersonationClass ic;
    private string connection;
    /// <summary>
    /// Holds the "+Session=..." tail taken from the query string or RestartControl, or stays empty
    /// until one is found.
    /// </summary>
    private string SessionID = "";
    bool isDOI;
    #endregion
}
