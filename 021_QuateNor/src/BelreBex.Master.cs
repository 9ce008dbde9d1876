/*
 * Sets up the master page's four navigation links from session state on each load. Page_Load first
 * points links 5 to 7 at archive or collection pages based on the "DirectoryType" value. It then
 * shows or hides all four links. Last, it lets the stored DataDirectoryInfo, or failing that the
 * "ExpiredControl" value, choose between SetToArchives and SetToNormal, which overwrite the same
 * links and also set link 8. Expired is public, so other code can apply the same choice by
 * directory type.
 */
#region Using directives

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

#endregion
public partial class BelreBex : System.Web.UI.MasterPage
{
    protected HyperLink HyperLink5;
    protected HyperLink HyperLink6;
    protected HyperLink HyperLink7;
    protected HyperLink HyperLink8;

    /// <summary>
    /// Reads and writes the text of the PageTitle control, so content pages can set their title
    /// through the master.
    /// </summary>
    public string PageTitleHeader
    {
        get { return this.PageTitle.Text; }
        set { this.PageTitle.Text = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        string UrlString = HttpContext.Current.Request.Url.AbsolutePath;


        // A missing "DirectoryType" leaves links 5 to 7 at whatever URLs the markup gives them.
        // Any value other than "archives", compared case-insensitively, picks the collection
        // pages.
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

        // All four links are hidden only when both session keys are absent; either key alone is
        // enough to show them.
        if (this.Session["CRDirectory"] == null && this.Session["Dirctory"] == null)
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

        // The collection style from DataDirectoryInfo takes precedence over "ExpiredControl",
        // which is consulted only when no DataDirectoryInfo is stored.
        if (this.Session["DataDirectoryInfo"] != null)
        {

            DataDirectoryInfo dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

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
        HyperLink8.NavigateUrl = "Help.aspx";

    }

    /// <summary>
    /// Sets the home link to ParkHome.aspx, replacing the CollectionsHome.aspx that Page_Load may
    /// have chosen earlier from "DirectoryType".
    /// </summary>
    protected void SetToNormal()
    {
        HyperLink5.NavigateUrl = "ParkHome.aspx";
        HyperLink6.NavigateUrl = "WordSearch.aspx";
        HyperLink7.NavigateUrl = "Browse.aspx";
        HyperLink8.NavigateUrl = "Help.aspx";
    }
}
