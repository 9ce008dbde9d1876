using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace QuateNor
{
    public partial class ArchivesFieldCodes : System.Web.UI.Page
    {
        /// <summary>
        /// Allow the main master page to be determined in a timely manner
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
                this.MasterPageFile = Session["MasterPage"].ToString();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                Master.PageTitleHeader = "Field Codes";
            }
            catch
            {
            }
            this.Title = "Field Codes";
        }
        /// <summary>
        /// Get the master page for the Field Codes form
        /// </summary>
        public MasterPage Master
        {
            get
            {
                return (MasterPage)base.Master;
            }
        }
    }
}
