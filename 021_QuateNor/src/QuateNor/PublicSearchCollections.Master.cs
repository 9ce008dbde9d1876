using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

namespace QuateNor
{
    /// <summary>
    /// Master page for collection searches. It runs the same install and server check as the
    /// archive master, but sets only the first three link targets and never sets the help link.
    /// </summary>
    public class PublicSearchCollections : System.Web.UI.MasterPage
    {
        protected HtmlHead Head1;
        protected ContentPlaceHolder head;
        protected HtmlForm form1;
        protected HyperLink HyperLink9;
        protected HyperLink HyperLink5;
        protected HyperLink HyperLink6;
        protected HyperLink HyperLink7;
        protected HyperLink HyperLink8;
        protected Label OverrideTitle;
        protected Label ScreenTitle;
        protected ContentPlaceHolder contentScreen;

        //Pass the PageTitle Via the Header label (populate it from the page title)
        public string PageTitleHeader
        {
            get { return ScreenTitle.Text; }
            set { ScreenTitle.Text = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //   If the OverrideTitle label exists on the page and it has a title, put the new title in the browser window
            //      Added 8/19/2014
            try
            {
                // OverrideTitle may be missing from the markup. An empty or whitespace-only text
                // keeps the page's own title.
                if (this.Page != null && OverrideTitle != null && OverrideTitle.Text.Trim() != string.Empty)
                {
                    this.Page.Title = OverrideTitle.Text;
                }
            }
            catch { }

            //   Redirect the visitor if the international collection was not properly selected
            //      by the redinternet/start.aspx URL (Added 8/19/2014)
            if (!SystemOptions.Initialized) { SystemOptions.Initialize(); }
            if ((SystemOptions.Instance.InstalledItems & global::Alvavik.BusinessHybrid.EInstalledItems.AlvavikInternational) == 0)
            {
                string bootConnectionString = ConnectionStringTools.DbfConnectionString;
                RedInternetFunctions intFunc = new RedInternetFunctions("global", "global", bootConnectionString);
                // Never taken, because the constructor either returns an instance or throws.
                if (intFunc == null) { Response.Redirect("StartError.aspx?NoConnection"); }
                string usernames = intFunc.GetTableParameter("User", "Computer");
                if (usernames == null || usernames == string.Empty) { Response.Redirect("StartError.aspx?NoUsers"); }
                //      Server name is not in the list, send it to StartError.aspx
                Microsoft.VisualBasic.Devices.Computer theserver = new Microsoft.VisualBasic.Devices.Computer();
                // The whole permitted list is lowercased and searched for the trimmed server name.
                // Any substring hit counts as a match.
                if (usernames.ToLower().IndexOf(theserver.Name.ToLower().Trim()) == -1) { Response.Redirect("StartError.aspx"); }
            }

            if (Session["DirectoryType"] != null) //Check if its null so dont go to the page expired or not correct
            {
                if (Session["DirectoryType"].ToString().ToLower() == "archives") //determine if the directory type is archives
                {
                    //link to the archives setting
                    HyperLink5.NavigateUrl = "ArchiveHome.aspx";
                    HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
                    HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
                }
                else
                {
                    //else we need to link to collections settings
                    HyperLink5.NavigateUrl = "CollectionsHome.aspx";
                    HyperLink6.NavigateUrl = "WordSearch.aspx";
                    HyperLink7.NavigateUrl = "Browse.aspx";
                }
            }

            // Links show only when one of these session keys is set, whatever the directory type
            // above chose.
            if (Session["CRDirectory"] == null && Session["Directory"] == null)
            {
                //No Global loaded.. Remove ALL Links
                HyperLink5.Visible = false;
                HyperLink6.Visible = false;
                HyperLink7.Visible = false;
                HyperLink8.Visible = false;
                HyperLink9.Visible = false;
            }
            else
            {
                HyperLink5.Visible = true;
                HyperLink6.Visible = true;
                HyperLink7.Visible = true;
                HyperLink8.Visible = true;
                HyperLink9.Visible = true;
            }
        }
    }
}
