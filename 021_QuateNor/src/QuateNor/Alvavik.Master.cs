/*
 * Builds the site navigation for the master page and, before that, can turn away requests from an
 * unlisted machine. When a bit in the installed items of the system options is clear, Page_Load
 * reads the "User"/"Computer" table parameter through RedInternetFunctions. It redirects to
 * StartError.aspx unless that parameter contains this machine's name. It then sets links 5 to 7
 * from "DirectoryType" and shows or hides all four links. Finally it stores the session's
 * DataDirectoryInfo in a field before calling SetToArchives or SetToNormal, which read that field
 * to pick the help page for link 8. Expired reaches the same two methods without a
 * DataDirectoryInfo.
 */
#region Using directives

using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

#endregion
namespace QuateNor
{
    public partial class Alvavik : System.Web.UI.MasterPage
    {
        public string PageTitleHeader
        {
            get { return this.PageTitle.Text; }
            set { this.PageTitle.Text = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Options are initialized on the first load that finds them uninitialized, because the
            // next line reads Instance.
            if (!global::Alvavik.BusinessHybrid.SystemOptions.Initialized) global::Alvavik.BusinessHybrid.SystemOptions.Initialize();

            // Tests the single bit 524288 (2^19); the machine check runs only when that bit is
            // clear.
            if ((((int)global::Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems & 524288) == 0))
            {
                RedInternetFunctions ri;
                string connString = global::Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                ri = new RedInternetFunctions("global", "global", connString);
                if (ri == null)
                {
                    // Response.Redirect with only a URL ends the current response, so the checks
                    // after a redirect do not run.
                    this.Response.Redirect("StartError.aspx?NoConnection");
                }
                string temp = ri.GetTableParameter("User", "Computer");
                if (temp == null || temp == string.Empty)
                {
                    this.Response.Redirect("StartError.aspx?NoUsers");
                }

                Microsoft.VisualBasic.Devices.Computer c = new Microsoft.VisualBasic.Devices.Computer();
                // Passes when the lowercased, trimmed machine name appears anywhere in the
                // parameter text. For example, a value of "web01;web02" accepts a machine named
                // WEB02.
                if (temp.ToLower().IndexOf(c.Name.ToLower().Trim()) == -1)
                {
                    this.Response.Redirect("StartError.aspx");
                }
            }

            if (this.Session["DirectoryType"] != null)
            {
                if (this.Session["DirectoryType"].ToString().ToLower() == "archives")
                {
                    HyperLink5.NavigateUrl = "ArchiveHome.aspx";
                    HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
                    HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
                }
                else
                {
                    HyperLink5.NavigateUrl = "CollectionsHome.aspx";
                    HyperLink6.NavigateUrl = "WordSearch.aspx";
                    HyperLink7.NavigateUrl = "Browse.aspx";
                }
            }

            // Links are hidden only when neither "CRDirectory" nor "Directory" is in the session.
            if (this.Session["CRDirectory"] == null && this.Session["Directory"] == null)
            {
                HyperLink5.Visible = false;
                HyperLink6.Visible = false;
                HyperLink7.Visible = false;
                HyperLink8.Visible = false;
            }
            else
            {
                HyperLink5.Visible = true;
                HyperLink6.Visible = true;
                HyperLink7.Visible = true;
                HyperLink8.Visible = true;
            }

            if (this.Session["DataDirectoryInfo"] != null)
            {
                // The field is assigned here, before either SetTo call, so those methods can
                // choose the help page. On loads without DataDirectoryInfo, the field keeps its
                // earlier value, which starts as null.
                dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];

                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalCollection
                    || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalSeries
                    || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivalItem)
                {
                    SetToArchives();
                }
                else
                {
                    SetToNormal();
                }
            }
            else
                if (this.Session["ExpiredControl"] != null)
                {
                    Expired(this.Session["ExpiredControl"].ToString());
                }


        }

        public void Expired(string dirType)
        {
            if (dirType.ToLower() == "archives")
            {
                SetToArchives();
            }
            else
            {
                SetToNormal();
            }
        }

        /// <summary>
        /// Holds the DataDirectoryInfo read by Page_Load. When it is null, both SetTo methods fall
        /// back to the plain help pages.
        /// </summary>
        DataDirectoryInfo dataDirectoryInfo;



        protected void SetToArchives()
        {
            HyperLink5.NavigateUrl = "ArchiveHome.aspx";
            HyperLink6.NavigateUrl = "ArchivesWordSearch.aspx";
            HyperLink7.NavigateUrl = "ArchivesBrowse.aspx";
            // The sub-style check is a case-insensitive substring test, so a sub-style such as
            // "DOI-Maps" selects the QUABEVIK help page.
            if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
                HyperLink8.NavigateUrl = "ArchivesQUABEVIKHelp.aspx";
            else
                HyperLink8.NavigateUrl = "ArchivesHelp.aspx";

        }

        /// <summary>
        /// Overwrites links 5 to 7 with the collection pages, even if "DirectoryType" chose others
        /// earlier in Page_Load.
        /// </summary>
        protected void SetToNormal()
        {
            HyperLink5.NavigateUrl = "CollectionsHome.aspx";
            HyperLink6.NavigateUrl = "WordSearch.aspx";
            HyperLink7.NavigateUrl = "Browse.aspx";
            if (dataDirectoryInfo != null && dataDirectoryInfo.CustomCollectionSubStyle.ToLower().IndexOf("doi") > -1)
                HyperLink8.NavigateUrl = "QUABEVIKHelp.aspx";
            else
                HyperLink8.NavigateUrl = "Help.aspx";
        }


        protected HtmlTableCell LeftNavigation;
        protected HyperLink HyperLink5;
        protected HyperLink HyperLink6;
        protected HyperLink HyperLink7;
        protected HyperLink HyperLink8;



    }
}
