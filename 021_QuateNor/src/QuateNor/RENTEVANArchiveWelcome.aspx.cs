using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
namespace QuateNor
{
    public partial class RENTEVANArchiveWelcome : System.Web.UI.Page
    {
        /// <summary>
        /// Either "+Session=&lt;id&gt;" or empty when SaveSessions is "no". It is appended straight
        /// onto URLs.
        /// </summary>
        public string SessionID = "";
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect(url) ends the response, so nothing below runs without a login name
            // and an email in session.
            if (Session["loginName"] == null || Session["email"] == null)
            {
                Response.Redirect("login.aspx");
            }
            SessionID = "+Session=" + Session.SessionID;
            // The SaveSessions app setting must be present, or ToLower throws.
            if (System.Configuration.ConfigurationSettings.AppSettings["SaveSessions"].ToLower() == "no")
            {
                Session["SaveSessions"] = "no";
                SessionID = "";
            }
            else
            {
                Session["SaveSessions"] = "yes";
            }
            // Example: session id "abc" gives "~/ArchiveHome.aspx?mbearchive+Session=abc".
            HyperLink1.NavigateUrl = "~/ArchiveHome.aspx?mbearchive" + SessionID;
            bool doWord = false;
            string searchTerms = Request.QueryString.ToString();
            // Any query string containing "word" in any case turns this on.
            if (searchTerms.ToLower().IndexOf("word") > -1)
            {
                doWord = true;
            }
            // Session.Timeout is in minutes.
            Session.Timeout = 6000;
            // Cleared on every request, postbacks included.
            Session["DataDirectoryInfo"] = null;
            if (!IsPostBack)
            {
                Session["MasterPage"] = @"RENTEVAN.master";
                Session["SearchOnly"] = true;
                Session["GlobalSearch"] = true;
                // this one displays in the header at the top
                Session.Contents["CopyRightShort"] = "Reproduced from the archive of The Harbor Point Heritage Library";
                // this one displays on the footer
                Session.Contents["CopyRight"] = "Reproduced from the archive of The Harbor Point Heritage Library for Public Learning";
                Session.Contents["Footer"] = "_______________________<br>Reproduced from the archive of<br>The Harbor Point Heritage Library for<br>Public Learning<br />";
                // "<eq>" stands in for '=' because readers split each pair on '='. GlobalSearch
                // turns it back into '=' in SearchTips.
                Session.Contents["WordSearchOverrides"] = "HeadingPrompt=Search;WordPrompt=<b>Keyword Search</b>;WordExample=;AdvancedSearchLink1=;AdvancedSearchLink2=<b>Go to Advanced Search</b>;SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li><li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li><li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by parentheses: (A OR B) AND (C TO D) NOT E</li><li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li><li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li></ul>For additional search tips click <a href<eq>\"AdditionalSearchTips.aspx\" > here.</a></b>";
                // Appended with a leading ';' as one more pair.
                Session.Contents["WordSearchOverrides"] += ";PageSizePrompt=<b>Display per Page:&nbsp</b>";
                Session.Contents["AdvancedWordSearchOverrides"] = "HeadingPrompt=Search;SearchLink1=;SearchLink2=<b>Return to Basic Search</b>;SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li><li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li><li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by parentheses: (A OR B) AND (C TO D) NOT E</li><li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li><li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li><li>A blank field will not be searched.</ul>For additional search tips click <a href<eq>\"AdditionalSearchTips.aspx\" > here.</a></b>;PageSizePrompt=<b>Display per Page:&nbsp</b>";
                Session.Contents["ResultsOverrides"] = "UseTopAndBottomHeadings=yes";
                Session.Contents["DetailOverrides"] = "NextHeading=Next Record;PreviousHeading=Previous Record";
                Session.Contents["LevelOptionOverride"] = "Item Level";
                Session["GlobalSearch"] = true;
                Session["NoMediaOnDetailScreen"] = true;

                if (doWord)
                {
                    Session["FTPDirectory"] = "c:\\inetpub\\wwwroot\\mbelibrary\\TempWorkDirectory\\";
                    Session["WordAutomationCommand"] = "http://wordautomation.example/register/AlvavikWordAutomation.application?wordautomation.example+";
                }
                // Saves under the token, which is empty when SaveSessions is "no".
                SQLSession.SaveSession(SessionID, Session);

            }
        }




        /// <summary>
        /// Page_Load does not reset GlobalSearch on postback, so the value set here carries over to
        /// the next request.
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
