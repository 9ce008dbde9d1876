/*
 * Master page that checks access and sets up navigation on every load. Unless the SimpleManagement
 * option is installed, it reads the allowed computer list from the global dbf database and
 * redirects to StartError when the server's machine name is not in that list. It then points the
 * navigation links at archive or collection pages and hides them until a directory is chosen in
 * the session. SetToArchives and SetToNormal share the dataDirectoryInfo field, filled from the
 * session, to pick the help page.
 */
using System;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid;

public partial class BramerixArchive : MasterPage
{
    DataDirectoryInfo dataDirectoryInfo;
    public string PageTitleHeader
    {
        get { return ScreenTitle.Text; }
        set { ScreenTitle.Text = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!SystemOptions.Initialized)
        {
            SystemOptions.Initialize();
        }

       // Bit test: the access check runs only when the SimpleManagement flag is not set in
       // InstalledItems.
       if ((SystemOptions.Instance.InstalledItems & SystemOptions.Values.SimpleManagement) != SystemOptions.Values.SimpleManagement)
       {



           string connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
           RedInternetFunctions redInternetFunctions = new RedInternetFunctions("global", "global",connectionString);
            if (redInternetFunctions == null)
            {
                // Response.Redirect with only a URL ends the response, so nothing after a redirect
                // in this method runs.
                Response.Redirect("StartError.aspx?NoConnection");
            }

            string value = redInternetFunctions.GetTableParameter("User", "Computer");

            if ((value == null) || (value == string.Empty))
            {

                Response.Redirect("StartError.aspx?NoUsers");
            }
            Microsoft.VisualBasic.Devices.Computer vbComputer = new Microsoft.VisualBasic.Devices.Computer();
            
            
            // Case-insensitive substring match against the name of the machine running this code:
            // a stored value "ws01;ws02" accepts a server named "WS02".
            if (value.ToLower().IndexOf(vbComputer.Name.ToLower().Trim()) == -1)
            {
                Response.Redirect("StartError.aspx");
            }
        }
        
        
        // These targets can be overwritten further down, because the DataDirectoryInfo branch runs
        // later and also sets the help link.
        if (Session["DirectoryType"] != null)
        {
            if (Session["DirectoryType"].ToString().ToLower() == "archives")
            {

                HyperLink5.NavigateUrl = "ArchiveHome.aspx";
                HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
                HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
            
            }
            else
            {                            
                HyperLink5.NavigateUrl = "CollectionsHome.aspx";
                HyperLink6.NavigateUrl = "WordSearch.aspx";
                HyperLink7.NavigateUrl = "Browse.aspx";                
            }
        }
        // The links show only when a CRDirectory or a Directory entry exists in the session.
        if ((Session["CRDirectory"] == null) && (Session["Directory"] == null))
        {

            HyperLink5.Visible = false;
            HyperLink6.Visible = false;
            HyperLink7.Visible = false;
            HyperLink8.Visible = false;

        }
        else
        {
            HyperLink5.Visible = true;
            HyperLink6.Visible = true;
            HyperLink7.Visible = true;
            HyperLink8.Visible = true;


        }

        // The master's Page_Load runs after the content page's, so this replaces any header the
        // content page set with the page title.
        ScreenTitle.Text = Page.Title;


        if (Session["DataDirectoryInfo"] != null)
        {
            dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];


            // Archives, ArchivePhotos and CemeteryPhotos use the archive pages; every other style
            // uses the collection pages.
            if ((dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
                || (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivePhotos)
                || (dataDirectoryInfo.CollectionStyle == ECollectionStyle.CemeteryPhotos))

            {
                SetToArchives();
            }

            else
            {
                SetToNormal();
            }


        }

        else
        {
            // Without DataDirectoryInfo, the stored ExpiredControl directory type still picks the
            // link set; dataDirectoryInfo stays null, so the plain help page is chosen.
            if (Session["ExpiredControl"] != null)
            {
                Expired(Session["ExpiredControl"].ToString());
            }

        }
    }

    public void Expired(string dirType)
    {

        if (dirType.ToLower() == "archives")
        {
            SetToArchives();
        }
        else
        {
            SetToNormal();
        }

    }


    protected void SetToArchives()
    {
        HyperLink5.NavigateUrl = "ArchiveHome.aspx";
        HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
        HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";


        // The null check covers the Expired path; a sub-style that contains "doi" in any case
        // selects the QUABEVIK help page.
        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
        {
            HyperLink8.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
        }
        else
        {

            HyperLink8.NavigateUrl = "ArchivesHelp.aspx";
        }
    }

    protected void SetToNormal()
    {
        HyperLink5.NavigateUrl = "CollectionsHome.aspx";
        HyperLink6.NavigateUrl = "WordSearch.aspx";
        HyperLink7.NavigateUrl = "Browse.aspx";

        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
        {
            HyperLink8.NavigateUrl = "QUABEVIKHelp.aspx";
        }
        else
        {

            HyperLink8.NavigateUrl = "Help.aspx";
        }
    }

}
