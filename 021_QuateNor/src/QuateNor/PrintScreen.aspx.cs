using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace QuateNor
{
    public partial class PrintScreen : System.Web.UI.Page
    {
        protected HtmlHead Head1;

        protected void Page_Load(object sender, EventArgs e)
        {
            string head2 = "<html xmlns=\"http://www.w3.org/1999/xhtml\" ><head>" +
                "<title>" + Session["CopyRightShort"].ToString() + "</title>" +
                "<link type=\"text/css\" rel=\"stylesheet\" media=\"screen, print\" href=\"PrintScreen.css\">" +
                "<STYLE TYPE='text/css'>P.pagebreakhere {page-break-before: always}</STYLE></head>" +
                "<script Language=\"javascript\">window.onload = function load(){window.print();}</script>";
            string Head1 = "<div id=\"Panel1\" style=\"height:90%;width:95%;\">" +
                            "<span id=\"FullTextPrefix\" style=\"display:inline-block;width:95%;\">";
            string Foot1 = "<table width=\"100%\" style=\"margin: 2px\"><tr><td style=\"width: 100%;height: 100%\">";
            // All three session values must be present, or ToString throws.
            string Foot2 = Session["PrintHeader"].ToString() + Session["PrintContents"].ToString() + "</td></tr></table></span></div></body></html>";

            Response.Write(head2 + Head1 + Foot1 + Foot2);
        }
    }
}
