/*
 * A page with no logic of its own: OnPreInit only calls the base class and Page_Load is empty, so
 * the page shows its markup unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid;
using QuateNor;
using MyGeneration.dOOdads;

public class Expired : System.Web.UI.Page
{
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
