/*
 * Shows the field-codes page: OnPreInit takes the master page file that an earlier page stored in
 * Session["MasterPage"], and Page_Load sets the title and the master's header, ignoring any
 * failure of the latter.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


public class QUABEVIKFieldCodes : System.Web.UI.Page
{
    protected HyperLink HyperLink1;

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            MasterPageFile = Session["MasterPage"].ToString();
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            Master.PageTitleHeader = "Field Codes";
        }
        catch { }
        Title = "Field Codes";
    }

    public MasterPage Master
    {
        get
        {
            return (MasterPage)base.Master;
        }
    }

}
