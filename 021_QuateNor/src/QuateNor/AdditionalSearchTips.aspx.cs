/*
 * A page that chooses its master page at run time from a session value and has no load-time logic
 * of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using Alvavik.SystemFramework;
using System.Data.SqlClient;

namespace QuateNor
{
    public class AdditionalSearchTips : System.Web.UI.Page
    {
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            // A missing or empty session value leaves the page's existing master page unchanged;
            // ASP.NET only accepts MasterPageFile changes during PreInit or earlier.
            if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
            {
                this.MasterPageFile = Session["MasterPage"].ToString();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {             

        }
    }
}
