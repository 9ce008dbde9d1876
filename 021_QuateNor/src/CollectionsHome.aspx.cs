/*
 * Opens a collections home page for one data directory. OnPreInit recovers the "+Session=" marker
 * from the query string and restores session state through SQLSession when it does not match the
 * live session. It then impersonates the login stored in session, picks and loads a directory, and
 * reads MainSettings parameters that choose the master page and the ContextMenu, GlobalSearch and
 * SearchOnly flags. Page_Load keeps the marker across postbacks, runs SetUpCR or SetUpNH to record
 * paired cultural and natural-history directories in session, and then either redirects to word
 * search or fills the links and saves the session. OnPreInit must run first, because it sets
 * dataDirectoryInfo and redInternetFunctions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Runtime.InteropServices;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using DevExpress.Data.Filtering;
using System.Web.UI;
using System.Threading;
using QuateNor;
using MyGeneration.dOOdads;

public class CollectionsHome : System.Web.UI.Page
{
    /// <summary>
    /// Park lookup used only by SetUpNH to turn a park acronym into its description.
    /// </summary>
    private Alvavik.BusinessHybrid.ParkLookupData parkLookUp;
    /// <summary>
    /// Directory metadata loader that GetADirectory uses when no directory is known.
    /// </summary>
    private Alvavik.BusinessHybrid.DatabaseMetadata dirs;
    [DllImport("User32.dll")]
    public static extern int FindWindow(string lpClassName, string lpWindowName);

    [DllImport("User32.dll")]
    public static extern IntPtr DestroyWindow(IntPtr hWnd);

    private string nhdirectory;
    private string crdirectory;
    /// <summary>
    /// The directory named by the query string, with the session marker cut off and encoded spaces
    /// restored, or a fallback chosen in OnPreInit.
    /// </summary>
    private string startdirectory;
    private string connection;
    private Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
    private Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions redInternetFunctions;
    protected Label ParkName;
    protected TextBox RestartControl;
    protected HyperLink HyperLink1;
    protected HyperLink HyperLink2;
    /// <summary>
    /// Holds the whole marker suffix including the "+Session=" text, for example "+Session=abc", so
    /// it can be appended to URLs unchanged.
    /// </summary>
    private string SessionID = "";

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // Substring starts at the marker, so "mbeobjects+Session=abc" gives "+Session=abc". This
        // runs only while no marker is known yet.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }
        // An empty session, or one whose id is not inside the marker, means this request did not
        // carry the stored state, so RestoreSession reloads it and may rewrite SessionID through
        // ref.
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        {
            QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
        }
        // Options are initialized here, before isQUABEVIKDirectoryType and Page_Load read
        // SystemOptions.Instance.
        Alvavik.BusinessHybrid.SystemOptions.Initialize();
        Alvavik.BusinessHybrid.Customization.Initialize();

        ImpersonationClass impersonationClass = new ImpersonationClass();

        // Credentials are copied into session only on the first request, so later requests
        // impersonate the same account. The impersonation lasts until Unimpersonate at the end of
        // this method.
        if (Session["Login"] == null)
        {
            Session["Login"] = impersonationClass.LoginName;
            Session["Domain"] = impersonationClass.Domain;
            Session["PassWord"] = impersonationClass.PassWord;
        }
        impersonationClass.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());

        connection = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

        parkLookUp = new Alvavik.BusinessHybrid.ParkLookupData();
        // The directory is the query string itself, not a named parameter:
        // "mbeobjects+Session=abc" splits into startdirectory "mbeobjects" and SessionID
        // "+Session=abc".
        startdirectory = Request.QueryString.ToString();
        if (startdirectory.IndexOf("+Session=") > -1)
        {
            SessionID = startdirectory.Substring(startdirectory.IndexOf("+Session="));
            startdirectory = startdirectory.Substring(0, startdirectory.IndexOf("+Session="));
        }
        // The query string comes back URL-encoded, so "+" and "%20" are turned back into spaces;
        // "CR+Park" becomes "CR Park".
        startdirectory = startdirectory.Replace("%20", " ");
        startdirectory = startdirectory.Replace("+", " ");
        Session["SearchTable"] = "objects";
        Session["DBFDatabase"] = getDB(connection);
        Session["DirectoryType"] = "collections";
        dirs = new Alvavik.BusinessHybrid.DatabaseMetadata();
        Session.Timeout = 6000;
        // With no directory in the URL, the fallbacks are tried in this order: the session's
        // CRDirectory, then NHDirectory, then the first line of startup.parm in the
        // application-data folder, then the first Collections directory in metadata.
        if (startdirectory == String.Empty)
        {
            if (Session["CRDirectory"] != null && Session["CRDirectory"].ToString() != String.Empty)
            {
                startdirectory = Session["CRDirectory"].ToString();
            }
            else if (Session["NHDirectory"] != null && Session["NHDirectory"].ToString() != String.Empty)
            {
                startdirectory = Session["NHDirectory"].ToString();
            }
            else
            {
                string startFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\startup.parm";
                if (System.IO.File.Exists(startFile))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(startFile);
                    startdirectory = sr.ReadLine();
                    sr.Close();
                    // The file is deleted after it is read, so its directory is used for one
                    // request only.
                    System.IO.File.Delete(startFile);
                }
                else
                {
                    if (Session["CRDirectory"] == null)
                    {
                        startdirectory = GetADirectory();
                    }
                    else if (Session["CRDirectory"].ToString() != String.Empty)
                    {

                        startdirectory = Session["CRDirectory"].ToString();
                    }
                    else
                    {
                        startdirectory = Session["NHDirectory"].ToString();
                    }
                }
            }
        }
        else
        {
            // Any directory given in the URL is remembered as CRDirectory, and SetUpCR or SetUpNH
            // later overwrites it with the resolved pair.
            Session["CRDirectory"] = startdirectory;
        }
        // LoadDirectory has to run before the indexer, which is read right after it, looks the
        // directory up.
        Alvavik.BusinessHybrid.SystemMetadata.LoadDirectory(startdirectory);
        dataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[startdirectory];
        var fields = dataDirectoryInfo[Session["SearchTable"].ToString().Trim()].IndexViewData;
        Session["DataDirectoryInfo"] = dataDirectoryInfo;
        isCRDirectoryType();

        redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(startdirectory, dataDirectoryInfo.Category);

        // A MasterPage value in MainSettings wins. Otherwise the customization type decides, and
        // IsDOI is true only for the QUABEVIK master.
        string master = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
        Session["IsDOI"] = false;
        if (master != String.Empty)
        {
            MasterPageFile = master;
        }
        else
        {
            if (!isQUABEVIKDirectoryType())
            {
                Session["IsDOI"] = false;
                MasterPageFile = "PublicSearchCollections.master";
                master = MasterPageFile;
            }
            else
            {
                Session["IsDOI"] = true;
                MasterPageFile = "MasterPage.master";
                master = MasterPageFile;
            }
        }
        // Stored so that the other pages' OnPreInit can apply the same master file.
        Session["MasterPage"] = master;
        // An empty value defaults to "true", but only "yes" (any case) enables the menu, so a
        // missing parameter leaves ContextMenu false.
        string contextMenu = redInternetFunctions.GetTableParameter("MainSettings", "ContextMenu");
        if (contextMenu == string.Empty)
        {
            contextMenu = "true";
        }
        if (contextMenu.ToLower() == "yes")
        {
            Session["ContextMenu"] = true;
        }
        else
        {
            Session["ContextMenu"] = false;
        }
        string globalSearch = redInternetFunctions.GetTableParameter("MainSettings", "GlobalSearch");
        if (globalSearch.ToLower() == "yes")
        {
            Session["GlobalSearch"] = true;
        }
        else
        {
            Session["GlobalSearch"] = false;
        }
        // A blank SearchOnly counts as yes, so without this parameter Page_Load redirects straight
        // to the word search page.
        string searchOnly = redInternetFunctions.GetTableParameter("MainSettings", "SearchOnly");
        if (searchOnly.ToLower() == "yes" || searchOnly.Trim() == string.Empty)
        {
            Session["SearchOnly"] = true;
        }
        else
        {
            Session["SearchOnly"] = false;
        }
        impersonationClass.Unimpersonate();

    }
    /// <summary>
    /// Runs after OnPreInit, so the directory metadata and the MainSettings reader are already set
    /// up.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Put user code to initialize the page here
        if (!IsPostBack)
        {
            // On the first load the marker is recovered again and kept in the RestartControl text
            // box; on a postback the text box supplies it.
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            {
                QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
            }
            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }
        // A MainTitle parameter replaces the page title; failures while setting it are ignored.
        string mainTitle = redInternetFunctions.GetTableParameter("MainSettings", "MainTitle");
        if (mainTitle != string.Empty)
        {
            try
            {
                Title = mainTitle;
            }
            catch
            {
            }
        }
        // MainTitle in session holds either that parameter or the page's existing title, and
        // SetUpCR and SetUpNH read it.
        Session["MainTitle"] = Title;
        try
        {
            Master.PageTitleHeader = "Home";
        }
        catch { }
        // The title is cleared and then set by whichever setup branch runs.
        Title = "";

        if (isCRDirectoryType())
        {
            Title = "CULTURAL RESOURCES";
            SetUpCR();
        }
        else
        {
            Title = "NATURAL RESOURCES";
            SetUpNH();
        }

        try
        {
            Master.PageTitleHeader = "Home";
        }
        catch { }

        ParkName.Text = Session["ParkName"].ToString();
        Session["RestartControl"] = RestartControl.Text;
        // Outside QUABEVIK the title becomes "Home", and ParkName in session is replaced by the
        // main title after the setup methods have stored theirs.
        if (Alvavik.BusinessHybrid.SystemOptions.Instance.CustomizationType == Alvavik.BusinessHybrid.CustomizationType.QUABEVIK)
        {
            Session["CustomizationType"] = "QUABEVIK";
        }
        else
        {
            Title = "Home";
            Session["CustomizationType"] = "NON-QUABEVIK";
            Session["ParkName"] = Session["MainTitle"].ToString();
        }
        // A missing or true SearchOnly redirects. Response.Redirect ends the response, so the
        // links below are not filled and the session is not saved in that case.
        if (Session["SearchOnly"] == null || (bool)Session["SearchOnly"])
        {
            // "CR" is prefixed to the marker, giving for example "WordSearch.aspx?CR+Session=abc".
            Response.Redirect("WordSearch.aspx?CR" + SessionID);
        }

        HyperLink1.NavigateUrl = "Browse.aspx?" + SessionID;
        HyperLink2.NavigateUrl = "WordSearch.aspx?CR" + SessionID;
        // Saves state under the marker so that a later request can restore it in OnPreInit.
        QuateNor.SQLSession.SaveSession(SessionID, Session);
    }

    /// <summary>
    /// Hides Page.Master with a cast to the MasterPage type that exposes PageTitleHeader; callers
    /// wrap its use in try/catch.
    /// </summary>
    public MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }

    /// <summary>
    /// Any collection style other than NaturalHistory counts as cultural.
    /// </summary>
    private bool isCRDirectoryType()
    {
        if (dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.NaturalHistory)
        {
            return false;
        }
        return true;
    }

    private bool isQUABEVIKDirectoryType()
    {
        if (Alvavik.BusinessHybrid.SystemOptions.Instance.CustomizationType == Alvavik.BusinessHybrid.CustomizationType.QUABEVIK)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Loads the directories of category "Collections" and returns the Name of the row the loader
    /// is positioned on.
    /// </summary>
    private string GetADirectory()
    {
        dirs.LoadByCategory("Collections");
        return dirs.Name;
    }
    /// <summary>
    /// Treats startdirectory as the cultural directory and derives its natural-history partner: "CR
    /// Park" becomes "NH Park", and "Park" becomes "NH Park".
    /// </summary>
    private void SetUpCR()
    {
        crdirectory = startdirectory;
        nhdirectory = "";
        if (crdirectory.StartsWith("CR "))
        {
            nhdirectory = crdirectory.Replace("CR ", "NH ");
        }
        else
        {
            nhdirectory = "NH " + crdirectory;
        }
        string collectionsstyle = "CULTURAL";
        string maintable = Session["SearchTable"].ToString().Trim();

        Alvavik.BusinessHybrid.DataDirectoryInfo d = dataDirectoryInfo;
        // The directory caption is shown unless MainTitle is in session, in which case that title
        // wins.
        ParkName.Text = d.Caption;
        if (Session["MainTitle"] != null)
        {
            ParkName.Text = Session["MainTitle"].ToString();
        }
        Session["ParkName"] = ParkName.Text;
        Session["CRParkName"] = ParkName.Text;
        // The partner is looked up without calling LoadDirectory; when it is not found,
        // NHDirectory is cleared so that later pages see no natural-history side.
        Alvavik.BusinessHybrid.DataDirectoryInfo nhDataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[nhdirectory];
        if (nhDataDirectoryInfo != null)
        {
            Session["NHParkName"] = nhDataDirectoryInfo.Caption;
            Session["NHDataDirectoryInfo"] = nhDataDirectoryInfo;
            Session["NHDirectory"] = nhdirectory;
        }
        else
        {
            nhdirectory = "";
            Session["NHDirectory"] = "";
        }
        Session["CRDataDirectoryInfo"] = d;
        Session["DataDirectoryInfo"] = d;
        Session["CRDirectory"] = crdirectory;
        Session["CollectionsStyle"] = collectionsstyle;
        Session["MainTable"] = maintable;

        // Starts SpecialInterest as an empty table with an int record_id column and a string
        // SortField column. DefaultView.Table is this same table.
        DataTable staticFields = new DataTable();
        staticFields.DefaultView.Table.Columns.Add("record_id", typeof(int));
        staticFields.DefaultView.Table.Columns.Add("SortField");
        Session["SpecialInterest"] = staticFields;
        Session["SelectedType"] = "CR";
    }

    /// <summary>
    /// Finds "database=" ignoring case and returns the text up to the next semicolon:
    /// "x;Database=parks;y" gives "parks". It returns "" when the key is absent, when no semicolon
    /// follows it, or when the value is empty.
    /// </summary>
    private string getDB(string connectionString)
    {
        int start = connectionString.ToLower().IndexOf("database=");
        if (start != -1)
        {
            // 9 is the length of "database=", so start moves to the first character of the value.
            start += 9;
        }
        int end = start == -1 ? -1 : connectionString.IndexOf(";", start);
        if (start == -1 || end == -1 || start >= end)
        {
            return "";
        }
        string db = connectionString.Substring(start, end - start);
        return db;
    }

    /// <summary>
    /// Mirror of SetUpCR for a natural-history start: "NH Park" gives partner "CR Park", and "Park"
    /// gives "CR Park".
    /// </summary>
    private void SetUpNH()
    {
        nhdirectory = startdirectory;
        if (nhdirectory.StartsWith("NH "))
        {
            crdirectory = nhdirectory.Replace("NH ", "CR ");
        }
        else
        {
            crdirectory = "CR " + nhdirectory;
        }
        string collectionsstyle = "CULTURAL";
        string maintable = Session["SearchTable"].ToString().Trim();

        // Because nhdirectory equals startdirectory here, this is the directory OnPreInit loaded.
        Alvavik.BusinessHybrid.DataDirectoryInfo d = Alvavik.BusinessHybrid.SystemMetadata.Instance[nhdirectory];

        ParkName.Text = Session["MainTitle"].ToString();
        // Under QUABEVIK the acronym is the directory name without "NH ". A matching row supplies
        // tbl_desc; otherwise the name is shown as main title plus "/" plus the directory caption.
        if (isQUABEVIKDirectoryType())
        {
            parkLookUp.LoadByParkAcronym(nhdirectory.Replace("NH ", ""));
            if (parkLookUp.RowCount > 0)
            {
                ParkName.Text = parkLookUp.DefaultView[0]["tbl_desc"].ToString();
            }
            else
            {
                ParkName.Text = ParkName.Text + "/" + dataDirectoryInfo.Caption;
            }
        }
        else
        {
            Session["CRParkName"] = ParkName.Text;
        }
        Session["ParkName"] = ParkName.Text;
        Session["NHParkName"] = dataDirectoryInfo.Caption;
        var fields = d[maintable].IndexViewData[1].FieldNames;

        // The partner is tried first as "CR X" and then as the bare name, so "NH Park" tries "CR
        // Park" and then "Park". If neither exists, CRDirectory is cleared.
        Alvavik.BusinessHybrid.DataDirectoryInfo crDataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[crdirectory];

        if (crDataDirectoryInfo != null)
        {
            // CRParkName falls back to this directory's caption only when no earlier step set it.
            if (Session["CRParkName"] == null || Session["CRParkName"] == (object)String.Empty)
            {
                Session["CRParkName"] = dataDirectoryInfo.Caption;
            }
            var crfields = crDataDirectoryInfo[maintable].IndexViewData[1].FieldNames;
            Session["CRDataDirectoryInfo"] = crDataDirectoryInfo;
            Session["CRDirectory"] = crdirectory;
        }
        else
        {
            crdirectory = crdirectory.Replace("CR ", "");

            crDataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[crdirectory];
            if (crDataDirectoryInfo != null)
            {
                if (Session["CRParkName"] == null || Session["CRParkName"] == (object)String.Empty)
                {
                    Session["CRParkName"] = dataDirectoryInfo.Caption;
                }
                var crfields = crDataDirectoryInfo[maintable].IndexViewData[1].FieldNames;
                Session["CRDataDirectoryInfo"] = crDataDirectoryInfo;
                Session["CRDirectory"] = crdirectory;
            }
            else
            {
                crdirectory = "";
                Session["CRDirectory"] = "";
            }
        }
        Session["NHDataDirectoryInfo"] = d;
        Session["DataDirectoryInfo"] = d;
        Session["NHDirectory"] = nhdirectory;
        Session["CollectionsStyle"] = collectionsstyle;
        Session["MainTable"] = maintable;

        DataTable staticFields = new DataTable();
        staticFields.DefaultView.Table.Columns.Add("record_id", typeof(int));
        staticFields.DefaultView.Table.Columns.Add("SortField");
        Session["SpecialInterest"] = staticFields;
        Session["SelectedType"] = "NH";
    }

}
