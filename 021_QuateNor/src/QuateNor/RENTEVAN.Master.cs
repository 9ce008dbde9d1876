/*
 * Configures the search links of a master page derived from Alvavik. Page_Load builds a session
 * suffix for the links' query strings. It points the home link at an archive welcome page when the
 * application path contains "mbearchive". It then either sets the word and advanced-search links
 * for the stored DataDirectoryInfo's collection style, or hides them.
 */
#region Using directives

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

#endregion
namespace QuateNor
{
    public partial class RENTEVAN : Alvavik
    {
        public string PageTitleHeader
        {
            get { return this.PageTitle.Text; }
            set { this.PageTitle.Text = value; }
        }


        /// <summary>
        /// Holds either "+Session=" plus the session ID, or nothing. It is appended after "?", so a
        /// link reads like "WordSearch.aspx?+Session=abc123".
        /// </summary>
        string SessionID = "";
        protected Label Title;
        bool LeaveHomeOn;
        /// <summary>
        /// Shows the home link and records that choice, so Page_Load leaves it visible even when no
        /// DataDirectoryInfo is stored.
        /// </summary>
        public void TurnOnHomeLink()
        {
            HomeLink.Visible = true;
            LeaveHomeOn = true;
        }
        protected void Page_Load(object sender, EventArgs e)
        {

            SessionID = "+Session=" + this.Session.SessionID;
            // A "SaveSessions" value of "no", in any letter case, drops the session ID from the
            // links.
            if (this.Session["SaveSessions"] != null && this.Session["SaveSessions"].ToString().ToLower() == "no")
                SessionID = "";

            string temp = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString();
            if (temp.ToLower().IndexOf("mbearchive") > -1)
            {
                HomeLink.NavigateUrl = "RENTEVANArchiveWelcome.aspx";
            }

            if (this.Session["DataDirectoryInfo"] != null)
            {
                DataDirectoryInfo dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalCollection
                   || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalSeries
                   || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalItem)
                {
                    SetToArchives1(dataDirectoryInfo.Name);
                }
                else
                {
                    SetToNormal1(dataDirectoryInfo.Name);
                }
            }
            else
            {
                // Without DataDirectoryInfo, the word and CR links are hidden, and so is the home
                // link unless TurnOnHomeLink ran first.
                if (!LeaveHomeOn)
                {
                    HomeLink.Visible = false;
                }
                WordLink.Visible = false;
                CRlink.Visible = false;
            }
        }

        protected void SetToArchives1(string directoryName)
        {
            WordLink.NavigateUrl = "ArchivesWordSearch.aspx?" + SessionID;
            CRlink.NavigateUrl = "ArchivesAdvancedSearch.aspx?" + SessionID;
        }

        protected void SetToNormal1(string directoryName)
        {
            WordLink.NavigateUrl = "WordSearch.aspx?" + SessionID;
            CRlink.NavigateUrl = "AdvancedSearchCR.aspx?" + SessionID;
        }
    }
}
