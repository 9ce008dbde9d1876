using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

/// <summary>
/// Master page for archive searches. It shows the page title and points the navigation links at the
/// archive or collection pages, depending on the session.
/// </summary>
public class PublicSearchArchive : System.Web.UI.MasterPage
{
    private DataDirectoryInfo dataDirectoryInfo;

    protected HtmlHead Head1;
    protected HtmlForm form1;
    protected Label ScreenTitle;
    protected HtmlTableCell LeftNavigation;
    protected HyperLink HyperLink9;
    protected HyperLink HyperLink5;
    protected HyperLink HyperLink6;
    protected HyperLink HyperLink7;
    protected HyperLink HyperLink8;
    protected ContentPlaceHolder contentScreen;

    //Pass the PageTitle Via the Header label (populate it from the page title)
    public string PageTitleHeader
    {
        get { return ScreenTitle.Text; }
        set { ScreenTitle.Text = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        //   Redirect the visitor if the international collection was not properly selected
        //      by the redinternet/start.aspx URL (Added 8/19/2014)
        if (!SystemOptions.Initialized) { SystemOptions.Initialize(); }
        // InstalledItems is a bit set. A zero result after masking means the international item is
        // not installed, and only then is this server checked against the permitted list.
        if ((SystemOptions.Instance.InstalledItems & Alvavik.BusinessHybrid.EInstalledItems.AlvavikInternational) == 0)
        {
            string bootConnectionString = ConnectionStringTools.DbfConnectionString;
            RedInternetFunctions intFunc = new RedInternetFunctions("global", "global", bootConnectionString);
            // A constructor never returns null, so this branch cannot be taken. A failed
            // connection would surface as an exception instead.
            if (intFunc == null) { Response.Redirect("StartError.aspx?NoConnection"); }
            string usernames = intFunc.GetTableParameter("User", "Computer");
            if (usernames == null || usernames == string.Empty) { Response.Redirect("StartError.aspx?NoUsers"); }
            //      Server name is not in the list, send it to StartError.aspx
            Microsoft.VisualBasic.Devices.Computer theserver = new Microsoft.VisualBasic.Devices.Computer();
            // This is a case-insensitive substring match against the whole parameter text, so a
            // server name that appears inside a longer listed name also passes. For example,
            // "web1" is found in "web10".
            if (usernames.ToLower().IndexOf(theserver.Name.ToLower().Trim()) == -1) { Response.Redirect("StartError.aspx"); }
        }

        // These links depend only on the session's directory type. The later DataDirectoryInfo or
        // ExpiredControl step can overwrite them and also sets the help link.
        if (Session["DirectoryType"] != null)//Check if its null so dont go to the page expired or not correct
        {
            if (Session["DirectoryType"].ToString().ToLower() == "archives")//determine if the directory type is archives
            {
                //link to the archives setting
                HyperLink5.NavigateUrl = "ArchiveHome.aspx";
                HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
                HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
            }
            else
            {
                //else we need to link to collections settings
                HyperLink5.NavigateUrl = "CollectionsHome.aspx";
                HyperLink6.NavigateUrl = "WordSearch.aspx";
                HyperLink7.NavigateUrl = "Browse.aspx";
            }
        }

        // The second key is spelled "Dirctory" here, while the collections master checks
        // "Directory". The two masters may therefore hide links under different conditions.
        if (Session["CRDirectory"] == null && Session["Dirctory"] == null)
        {
            //No Global loaded.. Remove ALL Links
            HyperLink5.Visible = false;
            HyperLink6.Visible = false;
            HyperLink7.Visible = false;
            HyperLink8.Visible = false;
            HyperLink9.Visible = false;
        }
        else
        {
            HyperLink5.Visible = true;
            HyperLink6.Visible = true;
            HyperLink7.Visible = true;
            HyperLink8.Visible = true;
            HyperLink9.Visible = true;
        }

        // This runs on every load, so a title set earlier through PageTitleHeader is replaced by
        // Page.Title.
        ScreenTitle.Text = this.Page.Title;
        if (this.Session["DataDirectoryInfo"] != null)
        {
            dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];
            // Any of the three archive styles uses the archive links. Every other style falls
            // through to the collection links.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesCustom || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesNC)
            {
                SetToArchives();
            }
            else
            {
                SetToNormal();
            }
        }
        else if (this.Session["ExpiredControl"] != null)
        {
            this.Expired(this.Session["ExpiredControl"].ToString());
        }
    }

    // A duplicate so that we can change the site links upon an expired session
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
        // CustomCollectionSubStyle is lowercased without a null check, so the property must not be
        // null once DataDirectoryInfo is set.
        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
        {
            HyperLink8.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
        }
        else
        {
            HyperLink8.NavigateUrl = "ArchivesHelp.aspx";
        }
    }

    /// <summary>
    /// Collection counterpart of SetToArchives. The same substring test on the sub-style chooses
    /// the alternate help page.
    /// </summary>
    protected void SetToNormal()
    {
        //else we need to link to collections settings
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
