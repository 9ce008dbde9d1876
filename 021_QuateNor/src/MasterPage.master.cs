/*
 * Guards each load with a machine check and sets up the four navigation links. Unless WordUpdater
 * is installed, this computer's name must appear in the global "User"/"Computer" table parameter;
 * otherwise the request is sent to StartError.aspx. The links are shown only when a directory is
 * in session. They point to archive or normal pages depending on the session's collection style.
 * When no directory info is in session, Expired lets the "ExpiredControl" session value pick the
 * link set instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;

public partial class MasterPage : System.Web.UI.MasterPage
{
    /// <summary>
    /// Set only when the session holds DataDirectoryInfo; otherwise it stays null, which
    /// SetToArchives and SetToNormal check before reading the sub-style.
    /// </summary>
    Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;

    public string PageTitleHeader
    {
        get
        {
            return PageTitle.Text;
        }
        set
        {
            // The setter ignores a missing label, but the getter does not check for one.
            if (PageTitle != null)
            {
                PageTitle.Text = value;
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Initializes the shared system options once, before InstalledItems is read.
        if (!SystemOptions.Initialized)
        {
            SystemOptions.Initialize();
        }

        // A bitwise flag test: zero means WordUpdater is not among the installed items, so the
        // machine check runs.
        if ((SystemOptions.Instance.InstalledItems & SystemOptions.InstalledItemsType.WordUpdater)==0)
        {
            string dbfConnString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

            RedInternetFunctions functions = new RedInternetFunctions("global", "global", dbfConnString);
            
            if (functions == null)
            {
                // Response.Redirect with one argument ends the request, so a failed check stops
                // the checks after it.
                Response.Redirect("StartError.aspx?NoConnection");
            }

            string users = functions.GetTableParameter("User", "Computer");

            // A missing or empty user list sends the request to the NoUsers error.
            if (users == null || users == String.Empty)
            {
                Response.Redirect("StartError.aspx?NoUsers");
            }

            string ComputerName = new Microsoft.VisualBasic.Devices.Computer().Name;

            // A lowercased substring test, so the machine name only has to appear somewhere in the
            // stored text.
            if (users.ToLower().IndexOf(ComputerName.ToLower().Trim()) == -1)
            {
                Response.Redirect("StartError.aspx");
            }

        }

        // The links are hidden only when both CRDirectory and Directory are absent; either one
        // makes all four visible.
        if (Session["CRDirectory"] == null && Session["Directory"] == null)
        {
            this.HyperLink1.Visible = false;
            this.HyperLink2.Visible = false;
            this.HyperLink3.Visible = false;
            this.HyperLink4.Visible = false;
        }
        else
        {
            this.HyperLink1.Visible = true;
            this.HyperLink2.Visible = true;
            this.HyperLink3.Visible = true;
            this.HyperLink4.Visible = true;
        }

        // Directory info takes precedence over ExpiredControl, which is used only when no
        // directory info is present.
        if (Session["DataDirectoryInfo"] != null)
        {
            dataDirectoryInfo = (Alvavik.BusinessHybrid.DataDirectoryInfo)Session["DataDirectoryInfo"];
            // Archives, National Parks Service and Bramerix outsourcing styles all share the archive
            // pages.
            if (dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Archives ||
                dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.NationalParksService ||
                dataDirectoryInfo.CollectionStyle == ECollectionStyle.BramerixOutsourcing)
            {
                SetToArchives();
            }
            else
            {
                SetToNormal();
            }
        }
        else if (Session["ExpiredControl"] != null)
        {
            this.Expired(Session["ExpiredControl"].ToString());
        }

    }

    /// <summary>
    /// Only "archives", in any case, selects the archive links; any other value selects the normal
    /// links, and a null value throws.
    /// </summary>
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

    /// <summary>
    /// The first three links go to the archive home, search and browse pages; the help link is
    /// chosen below.
    /// </summary>
    protected void SetToArchives()
    {
        HyperLink1.NavigateUrl = "ArchiveHome.aspx";
        HyperLink2.NavigateUrl = "ArchivesWordSearch.aspx";
        HyperLink3.NavigateUrl = "ArchivesBrowse.aspx";

        // A sub-style containing "doi" in any case switches help to the QUABEVIK page;
        // dataDirectoryInfo is null when reached through Expired without a session directory.
        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
        {
            HyperLink4.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
        }
        else
        {
            HyperLink4.NavigateUrl = "ArchivesHelp.aspx";
        }

    }

    /// <summary>
    /// Mirrors SetToArchives with the non-archive pages, including the same "doi" sub-style test
    /// for the help link.
    /// </summary>
    protected void SetToNormal()
    {
        HyperLink1.NavigateUrl = "CollectionsHome.aspx";
        HyperLink2.NavigateUrl = "WordSearch.aspx";
        HyperLink3.NavigateUrl = "Browse.aspx";

        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
        {
            HyperLink4.NavigateUrl = "QUABEVIKHelp.aspx";
        }
        else
        {
            HyperLink4.NavigateUrl = "Help.aspx";
        }
    }

}
