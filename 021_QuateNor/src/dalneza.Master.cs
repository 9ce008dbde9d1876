/*
 * Sets up the four navigation links of a master page from session state on every load. Page_Load
 * first chooses targets for links 5 to 7 from "DirectoryType", then shows or hides all four links.
 * It next copies the session's DataDirectoryInfo into a field and lets its collection style choose
 * between SetToArchives and SetToNormal; without it, an "ExpiredControl" value makes the choice
 * through Expired. The SetTo methods overwrite links 5 to 7 and pick the help page for link 8 from
 * the field's sub-style.
 */
#region Using directives

using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid;

#endregion
public partial class DALNEZA : System.Web.UI.MasterPage
{
    /// <summary>
    /// Assigned only in Page_Load when the session holds DataDirectoryInfo. While it is null, the
    /// SetTo methods use the plain help pages.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    protected HyperLink HyperLink5;
    protected HyperLink HyperLink6;
    protected HyperLink HyperLink7;
    protected HyperLink HyperLink8;

    public string PageTitleHeader
    {
        get { return this.PageTitle.Text; }
        set { this.PageTitle.Text = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.Session["DirectoryType"] != null)
        {
            if (this.Session["DirectoryType"].ToString().ToLower() == "archives")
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

        // All four links are hidden only when both "CRDirectory" and "Directory" are absent.
        if (this.Session["CRDirectory"] == null && this.Session["Directory"] == null)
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

        if (this.Session["DataDirectoryInfo"] != null)
        {
            dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

            // Only the three archival styles select the archive pages; every other style gets the
            // collection pages.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalCollection
                || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalSeries
                || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalItem)
            {
                SetToArchives();
            }
            else
            {
                SetToNormal();
            }
        }
        else
            if (this.Session["ExpiredControl"] != null)
            {
                Expired(this.Session["ExpiredControl"].ToString());
            }


    }

    /// <summary>
    /// Any value other than "archives", compared case-insensitively, selects the collection links.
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

    protected void SetToArchives()
    {
        HyperLink5.NavigateUrl = "ArchiveHome.aspx";
        HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
        HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
        // A sub-style containing "doi" in any letter case, such as "DOI-Maps", selects the
        // QUABEVIK variant of the help page.
        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
            HyperLink8.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
        else
            HyperLink8.NavigateUrl = "ArchivesHelp.aspx";

    }

    protected void SetToNormal()
    {
        HyperLink5.NavigateUrl = "CollectionsHome.aspx";
        HyperLink6.NavigateUrl = "WordSearch.aspx";
        HyperLink7.NavigateUrl = "Browse.aspx";
        if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
            HyperLink8.NavigateUrl = "QUABEVIKHelp.aspx";
        else
            HyperLink8.NavigateUrl = "Help.aspx";
    }
}
