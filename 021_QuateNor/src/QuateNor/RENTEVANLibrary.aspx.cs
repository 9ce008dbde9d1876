namespace QuateNor {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using DevExpress.Data.Filtering;
	using System.Web.UI;
	using MyGeneration.dOOdads;

	public class RENTEVANLibrary : System.Web.UI.Page
	{
        protected HyperLink HyperLink5;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			Session.Timeout = 6000;
			// Clears any directory left by an earlier page, such as CollectionsHome, on every
			// request, postbacks included.
			Session["DataDirectoryInfo"] = null;
			if (!IsPostBack)
			{
				Session["SearchOnly"] = true;
				Session["GlobalSearch"] = false;
				Session["GeneralSubjectSearch"] = true;
				Session["CopyRight"] = "Reproduced from the archive of The Hollowbrook Memorial Collection for the Advancement of Learning";
				Session["Footer"] = "_______________________<br>Reproduced from the archive of<br>The Hollowbrook Memorial Collection for<br>the Advancement of Learning";
				// Overrides are Name=value entries separated by semicolons. The link inside
				// SearchTips writes its attribute with <eq> instead of an equals sign, and "&nbsp"
				// has no closing semicolon, so no value contains a bare separator.
				Session["WordSearchOverrides"] = "HeadingPrompt=Search;WordPrompt=<b>Keyword Search</b>;WordExample=;AdvancedSearchLink1=;"+
                    "AdvancedSearchLink2=<b>Go to Advanced Search</b>;"+
                    "SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li>" +
                    "<li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li>" +
                    "<li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by " +
                    "parentheses: (A OR B) AND (C TO D) NOT E</li>" +
                    "<li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li>" +
                    "<li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li>"+
                    "</ul>For additional search tips click <a href<eq>\""+
                    "AdditionalSearchTips.aspx\" > here.</a></b>";
				// The page-size prompt is appended as one more entry, which needs its own leading
				// semicolon.
				Session["WordSearchOverrides"] = Session["WordSearchOverrides"].ToString() + ";PageSizePrompt=<b>Display per Page:&nbsp</b>";
				Session["AdvancedWordSearchOverrides"] = "HeadingPrompt=Search;SearchLink1=;"+
                    "SearchLink2=<b>Return to Basic Search</b>;"+
                    "SearchTips=<b>Search Tips<ul><li>Type a word or phrase, then click the search button</li>" +
                    "<li>Use * to truncate and search forms of a word: Fish* - fish, fisheries, fishing, etc.</li>" +
                    "<li>Enter words or phrases followed by AND, NOT, TO or OR grouped logically by " +
                    "parentheses: (A OR B) AND (C TO D) NOT E</li>" +
                    "<li>Use quotation marks around your search term or phrase to find an exact match with no variants, i.e. \"love\" or \"feed my sheep.\"</li>" +
                    "<li>To search for terms within a certain proximity of one another, use within # between the terms, i.e. healing within 5 teaching.</li>" +
                    "<li>A blank field will not be searched.</ul>For additional search tips click <a href<eq>\""+
                    "AdditionalSearchTips.aspx\" > here.</a></b>;PageSizePrompt=<b>Display per Page:&nbsp</b>";
				Session["ResultsOverrides"] = "UseTopAndBottomHeadings=yes";
				Session["DetailOverrides"] = "NextHeading=Next Record;PreviousHeading=Previous Record";
				Session["LevelOptionOverride"] = "Item Level";
				Session["NoMediaOnDetailScreen"] = true;
				// Redirect ends the response, so the page itself is never rendered on a first
				// request.
				Response.Redirect(HyperLink5.NavigateUrl);
			}
		}
	}
}
