using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace QuateNor
{
    public partial class PrintRouter : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TextBox RestartControl;

        /// <summary>
        /// Text from the "+Session=" marker onward, or what RestoreSession writes back. It is kept
        /// in RestartControl for postbacks.
        /// </summary>
        private string SessionID = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == String.Empty))
                {
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }

                // Restore when the session is missing or empty, or when the marker text does not
                // contain the current session ID.
                if ((Session == null) || Session.Count < 1 ||
                    SessionID.IndexOf(Session.SessionID) == -1)
                {
                    SQLSession.RestoreSession(ref SessionID, Session);
                }

                RestartControl.Text = SessionID;
            }
            else
            {
                SessionID = RestartControl.Text;
            }

            // Gives the title a default so the ToString calls below cannot hit a null value.
            if (Session["CopyRightShort"] == null)
                Session["CopyRightShort"] = "";


            string head;
            string HTMLCode;
            // No query string means the popup shows PrintScreen.aspx.
            if (Request.QueryString.ToString() == string.Empty)
            {
                head = "<html xmlns=\"http://www.w3.org/1999/xhtml\" ><head><title>" +
                    Session["CopyRightShort"].ToString() + "</title>" +
                    "<STYLE TYPE='text/css'>" +
                            "<link type=\"text/css\" rel=\"stylesheet\" media=\"screen\" href=\"Print.css\">" +
                            "P.pagebreakhere {page-break-before: always}" +
                            "</STYLE></head>" +
                            "<script Language=\"javascript\">" +
                            "window.onload = function load(){popupWin = window.open('PrintScreen.aspx'";
                head += SessionID;
                head += ",'open_window','menubar, toolbar, location, directories, status, scrollbars, resizable, dependent, width=640, height=480, left=0, top=0');history.go(-1);}" +
                    "</script>";

                HTMLCode = head;
                Response.Write(HTMLCode);
            }
            else
            {
                head = "<html xmlns=\"http://www.w3.org/1999/xhtml\" ><head><title>" +
                    Session["CopyRightShort"].ToString() + "</title>" +
                            "<STYLE TYPE='text/css'>" +
                            "<link type=\"text/css\" rel=\"stylesheet\" media=\"screen\" href=\"Print.css\">" +
                            "P.pagebreakhere {page-break-before: always}" +
                            "</STYLE></head>" +
                            "<script Language=\"javascript\">" +
                            "window.onload = function load(){popupWin = window.open('";
                // Only lowercase "%3f" is turned back into '?'. JavaScriptStringEncode then
                // escapes quotes and backslashes so the address fits inside the single-quoted
                // argument of window.open.
                string url = HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString().Replace("%3f", "?"));
                string HTMLCode2 = head + url + "','open_window','menubar, toolbar, location, directories, status, scrollbars, resizable, dependent, width=640, height=480, left=0, top=0');history.go(-1);}" +
                    "</script>";

                HTMLCode = HTMLCode2;

                Response.Write(HTMLCode);
            }
        }
    }
}
