/*
 * Picks the master page from the session before initialisation, then titles the page and the
 * master's heading "Browse Results" on each load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public class ArchivesBrowseResults : Page
{
    protected BrowseResultsControl BrowseResultsControl1;
    protected TextBox RestartControl;

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // Only a non-null, non-empty session value replaces the master page, and MasterPageFile
        // can only be changed this early, in PreInit.
        if ((this.Session["MasterPage"] != null) && (this.Session["MasterPage"].ToString() != string.Empty))
        {
            this.MasterPageFile = this.Session["MasterPage"].ToString();
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {

        this.Page.MaintainScrollPositionOnPostBack = true;
        // Any exception here is swallowed, so the page still loads when there is no master or the
        // master is of another type.
        try
        {
            this.Master.PageTitleHeader = "Browse Results";
        }
        catch
        {
        }

        this.Title = "Browse Results";
    }

    #region Master Page

    public new MasterPage Master
    {
        get
        {
            return ((MasterPage)(base.Master));
        }
    }

    #endregion



}
