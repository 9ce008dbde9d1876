/*
 * Lets content pages read and set the text of this master's ScreenTitle label through the
 * PageTitleHeader property; the load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;

public partial class ArchivesMasterPage : MasterPage
{

    new public string PageTitleHeader
    {
        get {
            return ScreenTitle.Text;
        }
        set {
            ScreenTitle.Text = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
