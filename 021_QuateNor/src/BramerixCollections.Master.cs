/*
 * Master page that repeats the computer-name access check of the archive master, then sets the
 * three main link targets and the visibility of all four navigation links, with no title or
 * help-page handling. Unless SimpleManagement is installed, a missing user list or a server name
 * absent from it redirects to StartError, and Response.Redirect ends the response so the link
 * setup never runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;

public partial class BramerixCollections : MasterPage
{
    
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!SystemOptions.Initialized)
        {
            SystemOptions.Initialize();
        }

        // Bit test: the check runs only when the SimpleManagement flag is missing from
        // InstalledItems.
        if ((SystemOptions.Instance.InstalledItems & SystemOptions.Values.SimpleManagement) != SystemOptions.Values.SimpleManagement)
        {



            string connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            RedInternetFunctions redInternetFunctions = new RedInternetFunctions("global", "global", connectionString);
            if (redInternetFunctions == null)
            {
                Response.Redirect("StartError.aspx?NoConnection");
            }

            string value = redInternetFunctions.GetTableParameter("User", "Computer");

            if ((value == null) || (value == string.Empty))
            {

                Response.Redirect("StartError.aspx?NoUsers");
            }
            Microsoft.VisualBasic.Devices.Computer vbComputer = new Microsoft.VisualBasic.Devices.Computer();


            // Case-insensitive substring match of the server's machine name within the stored
            // value.
            if (value.ToLower().IndexOf(vbComputer.Name.ToLower().Trim()) == -1)
            {
                Response.Redirect("StartError.aspx");
            }
        }
        
        if (Session["DirectoryType"] != null)
        {
            if (Session["DirectoryType"].ToString().ToLower() == "archives")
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
        // All four links stay hidden until a CRDirectory or Directory entry is in the session;
        // HyperLink8's target is not set in this class.
        if ((Session["CRDirectory"] == null) && (Session["Directory"] == null))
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
    }
}
