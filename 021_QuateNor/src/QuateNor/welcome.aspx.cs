/*
 * Builds the directory selection page and sends the user to the home page of the chosen directory.
 * OnPreInit does all setup under impersonation: it reads the public directory list, fills
 * directoryChoices with a collections section and an archives section, and picks the master page.
 * Page_Load turns the SaveSessions and LinkToStore settings into session flags, binds the grid on
 * first load and saves the session through SQLSession. GetDirectoryName and GetUrlName share the
 * dirIndex cursor to produce the caption and link of consecutive rows. Selecting a row redirects
 * by the row's DirectoryCategory.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Runtime.InteropServices;

using Alvavik.SystemFramework;

using Alvavik.BusinessHybrid;
using RedInternet = Alvavik.BusinessHybrid.RedInternet;
namespace QuateNor
{
    /// <summary>
    /// Pairs two strings, stored once by the constructor in private fields; OnPreInit adds two
    /// instances to Sorts.
    /// </summary>
    public class twoStrings
    {
        string one;
        string two;
        public twoStrings(string One,string Two)
        {
            one = One;
            two = Two;
        }
    }

    public class Welcome : System.Web.UI.Page
    {
        string startdirectory = "";
        /// <summary>
        /// With startdirectory, set by loadDirectories to the first collection by caption, or to
        /// the first archive when no collection exists.
        /// </summary>
        string category = "";
        bool inStartUp = true;
        /// <summary>
        /// Rebuilt on every request in OnPreInit and not kept between requests. Postback handlers
        /// can index it by FocusedRowIndex because it is rebuilt in the same order. Columns are
        /// Category, DirectoryCaption, DirectoryName and DirectoryCategory.
        /// </summary>
        private DataTable directoryChoices;
        private DatabaseMetadata databaseMetadata;
        private string connection;
        private RedInternet.RedInternetFunctions redInternetFunctions;
        /// <summary>
        /// Empty means every directory is listed. Otherwise a directory is listed when this text,
        /// ignoring case, contains its name followed by "/". For example "maps/letters/" lists
        /// "maps" and "letters". It is a substring test, so a name that ends a longer listed name
        /// also matches.
        /// </summary>
        private string publicSearchDirectories = "";
        int rowIndex;
        string saveUser;
        /// <summary>
        /// Set by loadDirectories from the first listed collection and read afterwards in OnPreInit
        /// to choose the fallback master page.
        /// </summary>
        bool isDoi;

        protected System.Web.UI.WebControls.TextBox RestartControl;
        protected System.Web.UI.WebControls.Label LabelInstructions;
        protected System.Web.UI.WebControls.HyperLink HyperLink4;
        protected DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;

        private System.Collections.Generic.List<twoStrings> Sorts = new System.Collections.Generic.List<twoStrings>();

        [DllImport("User32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Does its work here because ASP.NET accepts MasterPageFile only during PreInit. The
        /// master choice depends on isDoi, so loadDirectories must run before it.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {

            base.OnPreInit(e);
            twoStrings r = new twoStrings("testa1", "testa2");
            twoStrings r2 = new twoStrings("testb1", "testb2");
            Sorts.Add(r);
            Sorts.Add(r2);
            // Cleared on each request of this page so no directory chosen earlier carries over.
            Session["CRDirectory"] = null;
            Session["Directory"] = null;
            connection = ConnectionStringTools.DbfConnectionString;
            Session["DBFDatabase"] = getDB(connection);
            // Session timeout is in minutes, so 6000 is 100 hours.
            Session.Timeout = 6000;

            QuateNor.ImpersonationClass imper = new QuateNor.ImpersonationClass();
            // Only Login gates the cache, so all three keys are taken from ImpersonationClass
            // together on the first request and reused later.
            if (Session["Login"] == null)
            {
                Session["Login"] = imper.LoginName;
                Session["Domain"] = imper.Domain;
                Session["PassWord"] = imper.PassWord;
            }
            // There is no try here, so an exception from Impersonate propagates out of OnPreInit.
            imper.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());

            // The "global"/"global" settings supply the list of publicly searchable directories.
            redInternetFunctions = new RedInternet.RedInternetFunctions("global", "global", connection);

            publicSearchDirectories = redInternetFunctions.GetTableParameter("directories", "directories");

            loadDirectories();

            // Master page lookup order: the collections setting, then the archives setting, then a
            // fixed file chosen by isDoi. For example, an empty collections value and an archives
            // value of "X.master" gives X.master.
            redInternetFunctions = new RedInternet.RedInternetFunctions("global", "collections", connection);

            string MasterPage = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
            if (MasterPage == string.Empty)
            {
                redInternetFunctions = new RedInternet.RedInternetFunctions("global", "archives", connection);
                MasterPage = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
                if (MasterPage == string.Empty)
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
                    MasterPageFile = MasterPage;
                }
            }
            else
            {
                MasterPageFile = MasterPage;
            }

            // Master casts base.Master to Alvavik, which throws if the master is of another type;
            // the empty catch lets the page continue.
            try
            {
                Master.PageTitleHeader = "Select a Directory";
            }
            catch
            {
            }

            Title = "";
            string Title2 = "Select a Directory";
            if (Title2 != string.Empty)
            {
                try
                {
                    Title = Title2;
                }
                catch
                {
                }
            }
            // Stores the looked-up setting, which is empty when a fixed fallback file was chosen,
            // not the file name itself.
            Session["MasterPage"] = MasterPage;
            Session["MainTitle"] = Title;

            rowIndex = 0;
            imper.Unimpersonate();

            // Matches "global" anywhere in the query string, ignoring case. SessionID is still
            // empty here because Page_Load sets it later, so the target is "GlobalSearch.aspx?".
            if (Request.QueryString.ToString().ToLower().IndexOf("global") > -1)
            {
                Response.Redirect("GlobalSearch.aspx?" + SessionID);
            }

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Appended to every generated link. A missing SaveSessions setting or "no" in any case
            // clears it; any other value keeps it.
            SessionID = "+Session=" + Session.SessionID;
            if (System.Configuration.ConfigurationSettings.AppSettings["SaveSessions"] == null ||
              System.Configuration.ConfigurationSettings.AppSettings["SaveSessions"].ToLower() == "no")
            {
                Session["SaveSessions"] = "no";
                SessionID = "";
            }
            else
            {
                Session["SaveSessions"] = "yes";
            }

            if (System.Configuration.ConfigurationSettings.AppSettings["LinkToStore"] == null ||
                System.Configuration.ConfigurationSettings.AppSettings["LinkToStore"].ToLower() == "no")
            {
                Session["LinkToStore"] = "no";
            }
            else
            {
                Session["LinkToStore"] = "yes";
            }

            LabelInstructions.Text = "Select a specific directory below to begin your search or select <strong>Global Search</strong> to search across directories.";
            // On the first request the grid is bound and dirIndex is reset, so GetDirectoryName
            // and GetUrlName start at row 0.
            if (!IsPostBack)
            {
                ASPxGridView1.DataSource = directoryChoices.DefaultView;
                ASPxGridView1.KeyFieldName = "DirectoryCaption";
                rowIndex = 0;
                ASPxGridView1.DataBind();
                dirIndex = 0;
            }

            SQLSession.SaveSession(SessionID, Session);
        }
        int dirIndex;
        /// <summary>
        /// Returns the caption at the cursor without advancing it, and wraps the cursor to 0 once
        /// it passes the end. Any exception yields "bb".
        /// </summary>
        public string GetDirectoryName(Object sender, EventArgs e)
        {
            try
            {
                if (dirIndex >= directoryChoices.DefaultView.Count)
                {
                    dirIndex = 0;
                }
                string text = "";
                int i = (dirIndex);
                text = directoryChoices.DefaultView[i]["DirectoryCaption"].ToString() ;
                return text;
            }
            catch (Exception error)
            {
                return "bb";
            }
        }
        /// <summary>
        /// Reads the row at the cursor and then advances, so calling it after GetDirectoryName
        /// keeps both on the same row. Only "Collections" leads to CollectionsHome.aspx; any other
        /// category, including "Archival", leads to ArchiveHome.aspx. For example, "maps" with
        /// SessionID "+Session=abc" gives "ArchiveHome.aspx?maps+Session=abc". A blank separator
        /// row has no name and gives "ArchiveHome.aspx?" plus SessionID. Past the end it returns
        /// "cc", but the cursor still advances.
        /// </summary>
        public string GetUrlName(Object sender, EventArgs e)
        {
            try
            {
                int dx = dirIndex;
                dirIndex++;
                if (dx < directoryChoices.DefaultView.Count)
                {
                    string dirname = directoryChoices.DefaultView[dx]["DirectoryName"].ToString();
                    string dircat = directoryChoices.DefaultView[dx]["DirectoryCategory"].ToString();
                    rowIndex++;
                    if (dircat == "Collections")
                    {
                        return "CollectionsHome.aspx?" + dirname + SessionID;
                    }
                    return "ArchiveHome.aspx?" + dirname + SessionID;
                }
                else
                {
                    return "cc";
                }
            }
            catch (Exception error)
            {
                return "dd";
            }
        }
        public string SessionID = "";
        /// <summary>
        /// Does the same redirect as ASPxGridView1_SelectionChanged, but keeps the current
        /// SessionID instead of reading RestartControl.
        /// </summary>
        private void Selected()
        {
            string dirname = directoryChoices.DefaultView[ASPxGridView1.FocusedRowIndex]["DirectoryName"].ToString();
            string dircat = directoryChoices.DefaultView[ASPxGridView1.FocusedRowIndex]["DirectoryCategory"].ToString();
            if (dircat == "Collections")
            {
                Response.Redirect("CollectionsHome.aspx?" + dirname + SessionID);
                return;
            }
            Response.Redirect("ArchiveHome.aspx?" + dirname + SessionID);
        }
        /// <summary>
        /// Builds directoryChoices from database metadata in two passes. First come collections
        /// under the heading "Collection Directories". A blank separator row follows only if at
        /// least one collection was listed. Archives then come under "Archival Directories". Each
        /// heading sits only on the first row of its section. A maintitle setting, where present,
        /// replaces a directory's metadata caption.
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
            databaseMetadata.LoadByCategory("Collections");
            // Sorting by Caption makes both startdirectory and the heading row follow caption
            // order.
            databaseMetadata.DefaultView.Sort = "Caption";
            if (databaseMetadata.DefaultView.Count > 0)
            {
                startdirectory = databaseMetadata.DefaultView[0]["Name"].ToString();
                category = "Collections";
            }
            bool first = true;
            for (int i = 0; i < databaseMetadata.DefaultView.Count; i++)
            {
                DataRow row = databaseMetadata.DefaultView[i].Row;
                if (publicSearchDirectories == string.Empty ||
                    publicSearchDirectories.ToLower().IndexOf(row["Name"].ToString().ToLower() + "/")  > -1)
                {
                    
                    DataRow row1 = directoryChoices.DefaultView.Table.NewRow();
                    if (first)
                    {
                        row1["Category"] = "Collection Directories";
                        // Only the first listed collection decides isDoi; later collections are
                        // not checked.
                        if (row["CustomCollectionSubStyle"].ToString().ToLower().IndexOf("doi") > -1 ||
                            row["CustomCollectionSubStyle"].ToString().ToLower().IndexOf("quabevik") > -1)
                        {
                            isDoi = true;
                        }

                    }
                    else
                    {
                        row1["Category"] = "";
                    }
                    first = false;
                    row1["DirectoryCategory"] = "Collections";
                    row1["DirectoryCaption"] = row["Caption"].ToString();
                    row1["DirectoryName"] = row["Name"].ToString();
                
                    // Reads the "mainsettings" record of this directory; only the first matching
                    // row is used below.
                    RedInternet.RedInternetData r = new RedInternet.RedInternetData();
                    r.ConnectionString = connection;
                    r.Where.SettingType.Value = "mainsettings";
                    r.Where.SettingType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                    r.Where.DirectoryName.Value = row["Name"].ToString();
                    r.Where.DirectoryName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;


                    r.Query.Load();
                    if (r.DefaultView.Count > 0)
                    {
                        // The key is found in a lowercased copy but the value is cut from the
                        // original, so its case is kept. The appended ";" ensures a terminator
                        // when maintitle comes last. For example, "Color=red;MainTitle=Park
                        // Maps;Size=2" gives "Park Maps". An empty value keeps the metadata
                        // caption.
                        int k = r.DefaultView[0]["Settings"].ToString().ToLower().IndexOf("maintitle=");
                        if (k > -1)
                        {
                            string title = r.DefaultView[0]["Settings"].ToString().Substring(k + 10) + ";";
                            title = title.Substring(0, title.IndexOf(";"));
                            if (title != string.Empty)
                            {
                                row1["DirectoryCaption"] = title;
                            }
                        }
                    }

                    directoryChoices.DefaultView.Table.Rows.Add(row1);
                }

            }
            if (!first)
            {
                DataRow rowblank = directoryChoices.DefaultView.Table.NewRow();
                rowblank["Category"] = "";
                rowblank["DirectoryCaption"] = "";
                directoryChoices.DefaultView.Table.Rows.Add(rowblank);
            }
            // The same metadata object is reloaded for archives, replacing the collections rows.
            databaseMetadata.LoadByCategory("Archives");
            databaseMetadata.DefaultView.Sort = "Caption";
            // Archives supply startdirectory only when no collection did.
            if (startdirectory == string.Empty && databaseMetadata.DefaultView.Count > 0)
            {
                startdirectory = databaseMetadata.DefaultView[0]["Name"].ToString();
                category = "Archives";
            }
            first = true;
            for (int i = 0; i < databaseMetadata.DefaultView.Count; i++)
            {
                DataRow row = databaseMetadata.DefaultView[i].Row;
                if (publicSearchDirectories == string.Empty ||
                    publicSearchDirectories.ToLower().IndexOf(row["Name"].ToString().ToLower() + "/") > -1)
                {

                    DataRow row1 = directoryChoices.DefaultView.Table.NewRow();
                    if (first)
                    {
                        row1["Category"] = "Archival Directories";
                    }
                    else
                    {
                        row1["Category"] = "";
                    }
                    first = false;
                    // Its category differs from "Collections", so GetUrlName and the selection
                    // handlers route these rows to ArchiveHome.aspx.
                    row1["DirectoryCategory"] = "Archival";
                    row1["DirectoryCaption"] = row["Caption"].ToString();
                    row1["DirectoryName"] = row["Name"].ToString();
                    RedInternet.RedInternetData r = new RedInternet.RedInternetData();
                    r.ConnectionString = connection;
                    r.Where.SettingType.Value = "mainsettings";
                    r.Where.SettingType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                    r.Where.DirectoryName.Value = row["Name"].ToString();
                    r.Where.DirectoryName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;


                    r.Query.Load();
                    if (r.DefaultView.Count > 0)
                    {
                        int j = r.DefaultView[0]["Settings"].ToString().ToLower().IndexOf("maintitle=");
                        if (j > -1)
                        {
                            string title = r.DefaultView[0]["Settings"].ToString().Substring(j + 10) + ";";
                            title = title.Substring(0, title.IndexOf(";"));
                            if (title != string.Empty)
                            {
                                row1["DirectoryCaption"] = title;
                            }
                        }
                    }
                    directoryChoices.DefaultView.Table.Rows.Add(row1);
                }
            }

        }
        /// <summary>
        /// Returns the text between "database=", matched in any case, and the next ";". For example
        /// "Server=s;Database=Parks;User=u" gives "Parks". It returns empty when the key is absent,
        /// when no ";" follows it (as when it is the last entry without a trailing ";"), or when
        /// the value is empty, as in "Database=;".
        /// </summary>
        private string getDB(string connectionString)
        {
            int i = connectionString.ToLower().IndexOf("database=");
            if (i == -1)
            {
                return "";
            }
            i += 9;
            int j = connectionString.IndexOf(";", i);
            if (i == -1 || j == -1 || j <= i)
            {
                return "";
            }
            string res = connectionString.Substring(i, j - i);
            return res;
        }

        protected void ASPxGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Takes the session suffix from RestartControl instead of the value Page_Load built,
            // then redirects by the focused row of the rebuilt table.
            SessionID = RestartControl.Text;
            string dirname = directoryChoices.DefaultView[ASPxGridView1.FocusedRowIndex]["DirectoryName"].ToString();
            string dircat = directoryChoices.DefaultView[ASPxGridView1.FocusedRowIndex]["DirectoryCategory"].ToString();
            if (dircat == "Collections")
            {
                Response.Redirect("CollectionsHome.aspx?" + dirname + SessionID);
                return;
            }
            Response.Redirect("ArchiveHome.aspx?" + dirname + SessionID);
        }


        protected void ASPxGridView1_FocusedRowChanged(object sender, EventArgs e)
        {
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            Response.Redirect("test.aspx");
        }


        /// <summary>
        /// Hides Page.Master with a cast to Alvavik, which throws when the actual master is another
        /// type.
        /// </summary>
        public new Alvavik Master
        {
            get { return (Alvavik)base.Master; }
        }
    }
}
