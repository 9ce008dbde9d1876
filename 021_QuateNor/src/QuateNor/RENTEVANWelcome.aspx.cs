/*
 * Builds the welcome page's links to the archive, collection and global search pages. Each link
 * carries a "+Session=" marker with the current session id unless the SaveSessions app setting is
 * "no". On the first request it also sets the master page, the search flags and the display
 * override strings in session, then saves the session under the marker through SQLSession so that
 * target pages can restore it. The checkbox handler toggles global search afterwards.
 */
namespace QuateNor
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Configuration;
    using global::Alvavik.SystemFramework;
    using DevExpress.Data.Filtering;

    public class RENTEVANWelcome : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Image Image1;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.HyperLink HyperLink4;
        protected System.Web.UI.WebControls.HyperLink HyperLink2;
        protected System.Web.UI.WebControls.HyperLink HyperLink7;
        protected System.Web.UI.WebControls.HyperLink HyperLink3;
        /// <summary>
        /// The marker suffix appended to every link: either "+Session=" plus the id, or empty when
        /// sessions are not saved.
        /// </summary>
        public string SessionID = "";

        protected System.Web.UI.WebControls.HyperLink HyperLink5;
        protected System.Web.UI.WebControls.HyperLink HyperLink6;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected System.Web.UI.WebControls.CheckBox CheckBox1;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // A session id "abc" gives "+Session=abc", the form that CollectionsHome splits off
            // its query string.
            SessionID = "+Session=" + Session.SessionID;
            // The setting is compared ignoring case; "no" leaves the links without a marker.
            if (System.Configuration.ConfigurationSettings.AppSettings["SaveSessions"].ToLower() == "no")
            {
                Session["SaveSessions"] = "no";
                SessionID = "";
            }
            else
            {
                Session["SaveSessions"] = "yes";
            }
            // The text after "?" is the directory name itself followed by the marker.
            // "CollectionsHome.aspx?mbeobjects+Session=abc" opens directory "mbeobjects".
            HyperLink1.NavigateUrl = "~/ArchiveHome.aspx?mbearchive" + SessionID;
            HyperLink2.NavigateUrl = "~/ArchiveHome.aspx?mbephoto" + SessionID;
            HyperLink3.NavigateUrl = "~/CollectionsHome.aspx?mbeobjects" + SessionID;
            HyperLink5.NavigateUrl = "~/ArchiveHome.aspx?mbelibrary" + SessionID;
            HyperLink6.NavigateUrl = "~/GlobalSearch.aspx?" + SessionID;
            HyperLink4.NavigateUrl = "~/ArchiveHome.aspx?mberemin" + SessionID;
            HyperLink4.NavigateUrl = "~/ArchiveHome.aspx?histpubs" + SessionID;
            bool isWordAutomate = false;
            string queryString = Request.QueryString.ToString();
            // Any query string containing "word" in any case, for example "?Word", turns on the
            // word-automation settings below.
            if (queryString.ToLower().IndexOf("word") > -1)
            {
                isWordAutomate = true;
            }

            // Put user code to initialize the page here
            Session.Timeout = 6000;
            // Drops a directory left by an earlier page, on every request.
            Session["DataDirectoryInfo"] = null;
            if (!IsPostBack)
            {
                // Stored for the other pages' OnPreInit, which apply it as their master page file.
                Session["MasterPage"] = "RENTEVAN.master";
                Session["SearchOnly"] = true;
                Session["GlobalSearch"] = true;
                Session["CopyRightShort"] = "Reproduced from the archive of The Hollowbrook Memorial Collection";
                Session["CopyRight"] = "Reproduced from the archive of The Hollowbrook Memorial Collection for the Advancement of Learning";
                Session["Footer"] = "_______________________<br>Reproduced from the archive of<br>The Hollowbrook Memorial Collection for<br>the Advancement of " + 
                    "Learning<br />";
                // Same Name=value;Name=value format as the library page. <eq> stands in for the
                // equals sign inside the link, and the page-size prompt is appended afterwards.
                Session["WordSearchOverrides"] = "HeadingPrompt=Search;WordPrompt=<b>Keyword Search</b>;WordExample=;AdvancedSearchLink1=;" +
                    "AdvancedSearchLink2=<b>Go to Advanced Search</b>;" +
                    "SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li>" +
                    "<li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li>" +
                    "<li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by " +
                    "parentheses: (A OR B) AND (C TO D) NOT E</li>" +
                    "<li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li>" +
                    "<li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li>" +
                    "</ul>For additional search tips click <a href<eq>\"" +
                    "AdditionalSearchTips.aspx\" > here.</a></b>";
                Session["WordSearchOverrides"] = Session["WordSearchOverrides"].ToString() + ";PageSizePrompt=<b>Display per Page:&nbsp</b>";
                Session["AdvancedWordSearchOverrides"] = "HeadingPrompt=Search;SearchLink1=;" +
                    "SearchLink2=<b>Return to Basic Search</b>;" +
                    "SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li>" +
                    "<li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li>" +
                    "<li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by " +
                    "parentheses: (A OR B) AND (C TO D) NOT E</li>" +
                    "<li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li>" +
                    "<li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li>" +
                    "<li>A blank field will not be searched.</ul>For additional search tips click <a href<eq>\"" +
                    "AdditionalSearchTips.aspx\" > here.</a></b>;PageSizePrompt=<b>Display per Page:&nbsp</b>";
                Session["ResultsOverrides"] = "UseTopAndBottomHeadings=yes";
                Session["DetailOverrides"] = "NextHeading=Next Record;PreviousHeading=Previous Record";
                Session["LevelOptionOverride"] = "Item Level";
                Session["GlobalSearch"] = true;
                Session["NoMediaOnDetailScreen"] = true;
                // The working directory and the automation command are stored only when the query
                // string asked for word automation.
                if (isWordAutomate)
                {
                    Session["FTPDirectory"] = "c:\\inetpub\\wwwroot\\mbelibrary\\TempWorkDirectory\\";
                    Session["WordAutomationCommand"] = "http://archive-host.example/register/AlvavikWordAutomation.application?archive-host.example+";
                }
                // Runs only on the first request. The saved state includes everything set above,
                // keyed by the marker built earlier.
                SQLSession.SaveSession(SessionID, Session);

            }
        }

        /// <summary>
        /// Page_Load sets GlobalSearch only on the first request, so the value chosen here is not
        /// overwritten on later postbacks.
        /// </summary>
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                Session["GlobalSearch"] = true;
            }
            else
            {
                Session["GlobalSearch"] = false;
            }
        }
    }
}
