/*
 * Provides the shared master page, which titles the page, limits use to listed machines unless the
 * Local install flag is set, and shows or retargets the navigation links from session values.
 * Alongside it is a helper that writes session contents to a file under the server root and reads
 * them back, keyed by a session ID carried as "+Session=<id>". There is also an empty test page,
 * and an update page that lists uploaded zip files and target databases. After a password check,
 * that page passes the chosen pair to a directory update. SaveSession and RestoreSession share the
 * TempWorkDirectory folder and the ".session" naming, so a file written under one request's
 * SessionID can be read by a later request that carries that ID.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;

using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;  
using System.Threading;

namespace QuateNor
{
    /// <summary>
    /// Master page whose Page_Load, as a child control of the content page, runs after the content
    /// page's own Load handler on each request.
    /// </summary>
    public class SPAR : System.Web.UI.MasterPage
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.WebControls.ContentPlaceHolder head;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Image Image2;
        protected System.Web.UI.WebControls.HyperLink HyperLink9;
        protected System.Web.UI.WebControls.HyperLink HyperLink5;
        protected System.Web.UI.WebControls.HyperLink HyperLink6;
        protected System.Web.UI.WebControls.HyperLink HyperLink7;
        protected System.Web.UI.WebControls.HyperLink HyperLink8;
        protected System.Web.UI.WebControls.Label OverrideTitle;
        protected System.Web.UI.WebControls.Label ScreenTitle;
        protected System.Web.UI.WebControls.ContentPlaceHolder contentScreen;

        /// <summary>
        /// Reads and writes the ScreenTitle label text, so a content page can change the heading
        /// this master shows.
        /// </summary>
        public string PageTitleHeader
        {
            get
            {
                return ScreenTitle.Text;
            }
            set
            {
                ScreenTitle.Text = value;
            }
        }
        /// <summary>
        /// Works in three steps. It copies a non-blank OverrideTitle into the browser title, then
        /// checks the machine name unless the Local install flag is set, then points the links and
        /// shows or hides them based on session keys.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Any exception while setting the title is swallowed, so a failure there never stops
            // the machine check or the link setup that follow.
            try
            {
                if (this.Page != null && OverrideTitle != null && OverrideTitle.Text.Trim() != string.Empty)
                {
                    this.Page.Title = OverrideTitle.Text;
                }
            }
            catch
            {
            }
            // SystemOptions must be initialized before Instance is read on the next line.
            if (!SystemOptions.Initialized)
            {
                SystemOptions.Initialize();
            }
            // Bitwise test of the Local flag: if Local is set the AND is non-zero and the whole
            // machine check is skipped; otherwise the result is 0 and the check runs.
            if ((((int)SystemOptions.Instance.InstalledItems & (int)E_InstalledItems.Local) == 0))
            {
                string ConnStr = ConnectionStringTools.DbfConnectionString;
                RedInternetFunctions red = new RedInternetFunctions("global", "global", ConnStr);
                if (red == null)
                {
                    this.Response.Redirect("StartError.aspx?NoConnection");
                }
                // The User/Computer table parameter holds the allowed machine names as one string.
                // A single-argument Response.Redirect ends the request, so no later check runs
                // after a redirect.
                string allowedMachines = red.GetTableParameter("User", "Computer");
                if (allowedMachines == null || allowedMachines == string.Empty)
                {
                    this.Response.Redirect("StartError.aspx?NoUsers");
                }
                Microsoft.VisualBasic.Devices.Computer My = new Microsoft.VisualBasic.Devices.Computer();
                // A case-insensitive substring search of the trimmed machine name within the whole
                // list; when it is not found, the request goes to StartError.aspx with no reason
                // in the query.
                if (allowedMachines.ToLower().IndexOf(My.Name.ToLower().Trim()) == -1)
                {
                    this.Response.Redirect("StartError.aspx");
                }
            }
            // DirectoryType picks which pages links 5 to 7 open: "archives" in any case gives the
            // archive pages, and any other value gives the collection pages. When the key is
            // absent the URLs are left as they were.
            if (this.Session["DirectoryType"] != null)
            {
                if (this.Session["DirectoryType"].ToString().ToLower() == "archives")
                {
                    this.HyperLink5.NavigateUrl = "ArchiveHome.aspx";
                    this.HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
                    this.HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
                }
                else
                {
                    this.HyperLink5.NavigateUrl = "CollectionsHome.aspx";
                    this.HyperLink6.NavigateUrl = "WordSearch.aspx";
                    this.HyperLink7.NavigateUrl = "Browse.aspx";
                }
            }
            // Links 5 to 9 are shown only while CRDirectory or Directory is in session, and hidden
            // when both are missing.
            if ((this.Session["CRDirectory"] == null && this.Session["Directory"] == null))
            {
                this.HyperLink5.Visible = false;
                this.HyperLink6.Visible = false;
                this.HyperLink7.Visible = false;
                this.HyperLink8.Visible = false;
                this.HyperLink9.Visible = false;
            }
            else
            {
                this.HyperLink5.Visible = true;
                this.HyperLink6.Visible = true;
                this.HyperLink7.Visible = true;
                this.HyperLink8.Visible = true;
                this.HyperLink9.Visible = true;
            }
        }
    }

    /// <summary>
    /// Saves session values to a file and restores them into another session, so state can follow a
    /// "+Session=" ID passed between requests.
    /// </summary>
    public class SQLSession
    {
        /// <summary>
        /// Returns at once unless sessionID contains "+Session=" and is longer than that
        /// 9-character prefix. A sessionID that is exactly the prefix carries no ID.
        /// </summary>
        public static void SaveSession(string sessionID, System.Web.SessionState.HttpSessionState sessionContents)
        {
            if (sessionID.IndexOf("+Session=") == -1)
            {
                return;
            }
            if (sessionID.Length == 9)
            {
                return;
            }
            // An empty session is first refilled from the file named by sessionID, so the saved
            // values are carried into the current session before being written out under its own
            // SessionID.
            if (sessionContents.Count < 1)
            {
                RestoreSession(ref sessionID, sessionContents);
            }

            // convert objects to strings (DataDirectoryInfo)
            System.Collections.Hashtable tempSession = new System.Collections.Hashtable();
            // Values are copied by index with their keys. A DataDirectoryInfo is stored as the
            // text "[DataDirectoryInfo]" plus its Name, which RestoreSession looks up again in
            // SystemMetadata. A DataRow is stored as "[DataRow]" and comes back only as that text.
            for (int ctr = 0; ctr < sessionContents.Count; ctr++)
            {

                if (sessionContents[ctr] is DataDirectoryInfo)
                {
                    tempSession.Add(sessionContents.Keys[ctr], "[DataDirectoryInfo]" + ((DataDirectoryInfo)sessionContents[ctr]).Name);

                }
                else if (sessionContents[ctr] is System.Data.DataRow)
                {
                    tempSession.Add(sessionContents.Keys[ctr], "[DataRow]");
                }
                else
                {
                    tempSession.Add(sessionContents.Keys[ctr], sessionContents[ctr]);
                }
            }

            // serialize the hashtable to byte array
            byte[] SessionData = ObjectToByteArray(tempSession);

            //save to file
            if (!SystemOptions.Initialized)
            {
                // Initialization must happen before ServerRootPath is read.
                SystemOptions.Initialize();
            }
            string tempPath = Path.Combine(SystemOptions.Instance.ServerRootPath, "TempWorkDirectory");
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // The file is named after the current session's SessionID, for example abc123.session
            // inside TempWorkDirectory; WriteAllBytes replaces any earlier file of that name.
            string fname = Path.Combine(tempPath, sessionContents.SessionID + ".session");
            System.IO.File.WriteAllBytes(fname, SessionData);
        }

        /// <summary>
        /// Takes the ID by ref. After a successful restore it rewrites the ID to "+Session=" plus
        /// the current SessionID, so the caller carries the new ID onward. It returns unchanged
        /// when the prefix is missing, when only the prefix is given, or when the rest contains
        /// characters not allowed in file names.
        /// </summary>
        public static void RestoreSession(ref  string sessionID, System.Web.SessionState.HttpSessionState sessionContents)
        {
            if (sessionID.IndexOf("+Session=") == -1)
            {
                return;
            }
            if (sessionID.Length == 9)
            {
                return;
            }
            // Every "+Session=" occurrence is removed, and any remaining character invalid in a
            // file name, such as a path separator, stops the restore before the ID is combined
            // into a path.
            if (sessionID.Replace("+Session=", "").IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            {
                return;
            }

            // fetch the saved session file
            if (!SystemOptions.Initialized)
            {
                SystemOptions.Initialize();
            }
            string tempPath = Path.Combine(SystemOptions.Instance.ServerRootPath, "TempWorkDirectory");
            string fname = Path.Combine(tempPath, sessionID.Replace("+Session=", "") + ".session");
            // With no matching file, nothing changes: neither the session nor sessionID is
            // touched.
            if (System.IO.File.Exists(fname))
            {
                // The current session is emptied before refilling. Timeout is in minutes, so 6000
                // keeps the session for 100 hours.
                sessionContents.Clear();
                sessionContents.Timeout = 6000;
                // read it into memory
                byte[] SourceData = System.IO.File.ReadAllBytes(fname);


                // convert back to original hashtable state
                System.Collections.Hashtable savedContents = (System.Collections.Hashtable)ByteArrayToObject(SourceData);
                
                // repopulate session state variables 
                foreach (string k in savedContents.Keys)
                {
                    // Each key is restored on its own. An exception on one value, such as a null
                    // value's ToString, only skips that key.
                    try
                    {
                        // A tagged directory value is resolved by name from SystemMetadata; if
                        // that lookup throws, the key is left out rather than stored as the tag
                        // text.
                        if (savedContents[k].ToString().StartsWith("[DataDirectoryInfo]"))
                        {
                            try
                            {
                                string tblName = savedContents[k].ToString().Replace("[DataDirectoryInfo]", "");
                                sessionContents[k] = SystemMetadata.Instance[tblName];
                                continue;
                            }
                            catch
                            {
                                continue;
                            }

                        }
                        sessionContents[k] = savedContents[k];
                    }
                    catch
                    {
                    }
                }
                // When no directory came back, both directory lists are loaded and the entry is
                // found by the ParkName session value in the caption-sorted list. A missing
                // ParkName throws here, outside the per-key handler.
                if (sessionContents["DataDirectoryInfo"] == null)
                {
                    SystemMetadata.LoadArchivesDirectories();
                    SystemMetadata.LoadCollectionDirectories();
                    sessionContents["DataDirectoryInfo"] = SystemMetadata.Instance.DirectoriesCaptionSortedList[sessionContents["ParkName"].ToString()];

                }
                // copy written session ID into session
                sessionID = "+Session=" + sessionContents.SessionID;

            }


            
        }


        /// <summary>
        /// Serializes the object graph with BinaryFormatter; every value in the hashtable must be
        /// serializable or Serialize throws. A null input gives null.
        /// </summary>
        private static byte[] ObjectToByteArray(Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, obj);
            return ms.ToArray();
        }
        /// <summary>
        /// Inverse of ObjectToByteArray. Writing leaves the stream position at the end, so it must
        /// seek back to 0 before Deserialize can read from the first byte.
        /// </summary>
        private static object ByteArrayToObject(byte[] arrBytes)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            memStream.Write(arrBytes, 0, arrBytes.Length);
            memStream.Seek(0, SeekOrigin.Begin);
            object obj = binForm.Deserialize(memStream);
            return obj;
        }
    }
 
    /// <summary>
    /// Page whose load handler does nothing.
    /// </summary>
    public class testForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// Page for applying an uploaded update. The first load lists zip files and target databases in
    /// two grids; the button checks a password and hands the focused zip file and database to
    /// WebDirectoryUpdate.
    /// </summary>
    public class UpdateSQLData : System.Web.UI.Page
    {
        /// <summary>
        /// Filled only while building the grids; the click handler reads the choices back from the
        /// grids' focused rows, not from these tables.
        /// </summary>
        private DataTable zipFiles;
        private DataTable dataBases;

        protected System.Web.UI.WebControls.Label Label2;
        protected DevExpress.Web.ASPxEditors.ASPxTextBox ASPxTextBox1;
        protected System.Web.UI.WebControls.Label LabelMessage;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.LinkButton LinkButton1;
        protected DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;
        protected DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView2;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                // Options and customization are initialized on every first load, before the
                // impersonation and file access below.
                global::Alvavik.BusinessHybrid.SystemOptions.Initialize();
                global::Alvavik.BusinessHybrid.Customization.Initialize();

                // get identity for this process
                ImpersonationClass impersonation = new ImpersonationClass();
                // Credentials from ImpersonationClass are put into session only when Login is
                // missing; later requests impersonate with the stored values.
                if (Session["Login"] == null)
                {
                    Session["Login"] = impersonation.LoginName;
                    Session["Domain"] = impersonation.Domain;
                    Session["PassWord"] = impersonation.PassWord;
                }
                //switch to admin identity
                impersonation.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());

                string popFolder = AppDomain.CurrentDomain.BaseDirectory;
                string myPath = Path.Combine(popFolder, "uploads");
                // The uploads folder under the application base is created when missing, so
                // GetFiles always has a directory to read.
                if (!Directory.Exists(myPath))
                {
                    Directory.CreateDirectory(myPath);
                }
                string[] files = Directory.GetFiles(myPath, "*.zip");
                // With no zip files the button is disabled and the file grid hidden. Otherwise
                // each file name, without its path, becomes one row and the first row is focused.
                if (files.Length == 0)
                {
                    this.LabelMessage.Text = "No uploaded update zip files found";
                    LinkButton1.Enabled = false;
                    ASPxGridView1.Visible=false;
                }
                else
                {
                    LabelMessage.Text = "Please select an update zip file";
                    zipFiles = new DataTable();
                    zipFiles.Columns.Add("ZipFile");
                    foreach (string s in files)
                    {
                        DataRow newRow = zipFiles.DefaultView.Table.NewRow();
                        newRow["ZipFile"] = Path.GetFileName(s);
                        zipFiles.DefaultView.Table.Rows.Add(newRow);
                    }
                    ASPxGridView1.DataSource = this.zipFiles.DefaultView;
                    ASPxGridView1.DataBind();
                    ASPxGridView1.FocusedRowIndex = 0;
                    ASPxGridView1.Visible = true;
                    LinkButton1.Enabled = true;

                }

                // Databases are listed whether or not any zip file was found.
                LoadDataBases();

            }
        }

        /// <summary>
        /// Each line of databases.config in the application folder becomes a database row, blank
        /// lines included. Without that file, sp_databases runs on the configured connection and
        /// only names starting with the prefix tested below, in any case, are kept.
        /// </summary>
        protected void LoadDataBases()
        {
            dataBases = new DataTable();
            dataBases.Columns.Clear();
            dataBases.Columns.Add("DataBase");

            string basesConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "databases.config");
            if(File.Exists(basesConfig))
            {
                string[] lines=File.ReadAllLines(basesConfig);
                foreach(string s in lines)
                {
                    DataRow newRow = dataBases.DefaultView.Table.NewRow();
                    newRow["DataBase"] =s;
                    dataBases.DefaultView.Table.Rows.Add(s);
                }
            }else {
                global::Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities databases=new global::Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities();
                databases.ConnectionString=global::Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                // sp_databases returns a database_name column; each value is trimmed before the
                // prefix test.
                databases.MasterEntity.LoadFromSql("execute sp_databases", null, CommandType.Text);
                foreach(DataRow r in databases.MasterEntity.DefaultView.Table.Rows)
                {
                    string s = r["database_name"].ToString().Trim();
                    if(s.ToLower().StartsWith("alvavik"))
                    {
                        DataRow newRow = dataBases.DefaultView.Table.NewRow();
                        newRow["DataBase"] =s;
                        dataBases.DefaultView.Table.Rows.Add(s);
                    }
                }
            }
            ASPxGridView2.DataSource = this.dataBases.DefaultView;
            ASPxGridView2.DataBind();
            // Focusing row 0 gives the click handler a database even when the user never picks
            // one.
            ASPxGridView2.FocusedRowIndex = 0;
            ASPxGridView2.Visible = true;
  
        }

        /// <summary>
        /// Requires update.config in the application folder. Its decoded text must equal the
        /// entered password exactly, or a message is shown and nothing is applied. It then
        /// impersonates the same way Page_Load does and applies the focused zip file to the focused
        /// database.
        /// </summary>
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
             LabelMessage.Text = "";
            string s = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.config");
            if (System.IO.File.Exists(s))
            {
                string codedString = System.IO.File.ReadAllText(s) ;
                string pw = ImpersonationClass.getDecodedString(codedString);
                if (pw != ASPxTextBox1.Text)
                {
                    LabelMessage.Text = "Incorrect password entered.";
                    return;
                }
            }else
            {
                LabelMessage.Text="Unable to access Web Site Update password.";
                return;
            }


            // get identity for this process
            ImpersonationClass impersonation = new ImpersonationClass();
            if (Session["Login"] == null)
            {
                Session["Login"] = impersonation.LoginName;
                Session["Domain"] = impersonation.Domain;
                Session["PassWord"] = impersonation.PassWord;
            }
            //switch to admin identity
            impersonation.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());


            string popFolder = AppDomain.CurrentDomain.BaseDirectory;
            string myPath = Path.Combine(popFolder, "uploads");


            // The zip value is the bare file name as listed in the grid, and it is passed to
            // UpdateWebData without the uploads folder.
            string zipfile= ASPxGridView1.GetRowValues(ASPxGridView1.FocusedRowIndex, new string[]{"ZipFile"}).ToString();
            LabelMessage.Text = "Apply zipfile: " + zipfile;
            string database = ASPxGridView2.GetRowValues(ASPxGridView2.FocusedRowIndex, new string[] { "DataBase" }).ToString();

            WebDirectoryUpdate update = new WebDirectoryUpdate();
            update.UpdateWebData(zipfile,database);
            // Shown only after UpdateWebData returns; it replaces the interim "Apply zipfile"
            // text.
            LabelMessage.Text = "Web Site Update is complete.  " + zipfile + " applied to " + database + ".";


        }
         
    }

}
