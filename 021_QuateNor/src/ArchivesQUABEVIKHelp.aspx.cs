/*
 * Serves the archives help page. During PreInit the master comes from the "MasterPage" session
 * value when it is non-empty. On load, both the heading and the browser title become "Archives
 * Help".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ArchivesQUABEVIKHelp : System.Web.UI.Page
{
    protected override void OnPreInit(EventArgs e)
    {

        base.OnPreInit(e);

        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != String.Empty)
        {
            this.MasterPageFile = Session["MasterPage"].ToString();
        }
    }

    new public MasterPage Master
    {
        get { return (MasterPage)base.Master; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A failure while setting the master heading is ignored, so the browser title is still
        // set.
        try
        {
            Master.PageTitleHeader = "Archives Help";
        }
        catch { }
        Title = "Archives Help";
    }
}
