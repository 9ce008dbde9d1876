/*
 * Master page that sets the title and the targets of four navigation links for the kind of
 * directory in use. Page_Load applies OverrideTitle when it has text and hides the links while the
 * header contains "select a directory". It then picks archive or normal link targets from the
 * session. A DataDirectoryInfo with style Archives, History or Lands selects the archive set and
 * any other style the normal set. Without that object, an ExpiredControl value goes to Expired. If
 * neither key is present, the links keep their markup targets.
 */
using System;

public partial class WebModule : System.Web.UI.MasterPage
{
    protected System.Web.UI.WebControls.HyperLink HyperLink5;
    protected System.Web.UI.WebControls.HyperLink HyperLink6;
    protected System.Web.UI.WebControls.HyperLink HyperLink7;
    protected System.Web.UI.WebControls.HyperLink HyperLink8;
    protected System.Web.UI.WebControls.Label OverrideTitle;

    /// <summary>
    /// Passes straight through to the Text of i, which Page_Load tests for the selection-page
    /// phrase.
    /// </summary>
    public string PageTitleHeader
    {
        get { return i.Text; }
        set { i.Text = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // Any exception while setting the title is swallowed so the link setup below still
            // runs.
            if (Page != null && OverrideTitle != null && OverrideTitle.Text.Trim() != string.Empty)
            {
                this.Page.Title = OverrideTitle.Text;
            }
        }
        catch
        {
        }

        // The phrase is matched anywhere in the header and in any letter case; the links are
        // hidden but their targets are still set below.
        if (i.Text.ToLower().IndexOf("select a directory") > - 1)
        {
            HyperLink5.Visible = false;
            HyperLink6.Visible = false;
            HyperLink7.Visible = false;
            HyperLink8.Visible = false;
        }

        if (Session["DataDirectoryInfo"] != null)
        {
            
            Alvavik.BusinessHybrid.DataDirectoryInfo info = (Alvavik.BusinessHybrid.DataDirectoryInfo)Session["DataDirectoryInfo"];

            if (info.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Archives ||
                    info.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.History ||
                    info.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Lands)
            {
                  SetToArchives();
                return;
            }
            SetToNormal();
        }
        else
        {
            if (Session["ExpiredControl"] != null)
            {
                Expired(Session["ExpiredControl"].ToString());
            }
        }

    }
    /// <summary>
    /// Only "archives", in any letter case, selects the archive links; every other value selects
    /// the normal set.
    /// </summary>
    public void Expired(String dirType)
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
        HyperLink8.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
        return;
    }
    protected void SetToNormal()
    {
        HyperLink5.NavigateUrl = "ParkHome.aspx";
        HyperLink6.NavigateUrl = "WordSearch.aspx";
        HyperLink7.NavigateUrl = "Browse.aspx";
        HyperLink8.NavigateUrl = "QUABEVIKHelp.aspx";
        return;

    }
}
