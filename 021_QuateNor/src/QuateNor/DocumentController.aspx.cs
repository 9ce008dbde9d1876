/*
 * Code-behind for a Web Forms page that does no server-side work of its own when it loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.Web;
using ACPDFCREACTIVEX;
using System.Security.Principal;
using System.Runtime.ConstrainedExecution;
using System.Security;
using Microsoft.Win32;
using Alvavik.BusinessHybrid.Imaging;

namespace QuateNor
{
    public class DocumentController : System.Web.UI.Page
    {
        /// <summary>
        /// Left empty, so loading the page neither reads the query string nor writes anything to
        /// the response.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
