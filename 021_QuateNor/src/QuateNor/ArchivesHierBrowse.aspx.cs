namespace QuateNor
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Windows.Forms;
    using global::Alvavik.BusinessHybrid;
    using global::Alvavik.BusinessHybrid.Imaging;
    using global::Alvavik.BusinessHybrid.RedInternet;

    /// <summary>
    /// Display the Hierarchic Browse page
    /// </summary>
    public partial class ArchivesHierBrowse : System.Web.UI.Page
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

        /// <summary>
        /// Keep the scroll position on postback
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.MaintainScrollPositionOnPostBack = true;
        }
    }
}
