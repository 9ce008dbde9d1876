/*
 * Shows the query string as the error text, with "+" turned into spaces and HTML-encoded into
 * Label1. An empty query leaves the label as it is.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class StartError : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string s = Request.QueryString.ToString().Replace("+", " ");
        if (s != string.Empty)
        {   Label1.Text = HttpUtility.HtmlEncode(s);    }
    }
}
