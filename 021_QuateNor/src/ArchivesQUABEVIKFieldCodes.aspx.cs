/*
 * Uses the master page named in the "MasterPage" session value when it is non-empty, set during
 * PreInit as required; otherwise the declared master stays. Load does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ArchivesQUABEVIKFieldCodes : System.Web.UI.Page
{
    protected override void OnPreInit(EventArgs e)
    {

        base.OnPreInit(e);

        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != String.Empty)
        {
            this.MasterPageFile = Session["MasterPage"].ToString();
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
