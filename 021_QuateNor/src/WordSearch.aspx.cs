/*
 * Word search page for a directory held in session. It restores the session named in the query
 * string, shows or hides search options from directory settings and session overrides, and writes
 * the user's choices into session keys before redirecting to the results page. On the first
 * request Page_Load picks the table from the level list, builds the sort captions and their column
 * lists in LoadOrders, and stores both lists in session. Postbacks read those lists back from
 * session instead of rebuilding them. updateSessionFields turns control values into session keys,
 * and the search button and most change handlers call it; the session is saved through SQLSession
 * after loading and again before the redirect.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using QuateNor;
#endregion

public partial class ArchivesWordSearch : System.Web.UI.Page
{
    #region Private Fields

    /// <summary>
    /// Captions bound to the Sort list; entry i pairs with OrderBy[i], so both lists are cleared
    /// and added to together.
    /// </summary>
    private List<string> Sorts = new List<string>();
    /// <summary>
    /// Column names for each sort caption, kept in step with Sorts; a key such as
    /// "group_nbr+series_nbr" becomes two entries.
    /// </summary>
    private List<StringCollection> OrderBy = new List<StringCollection>();
    /// <summary>
    /// Session id text appended to links and redirects; it is filled from the query string, or from
    /// RestartControl on postback.
    /// </summary>
    string SessionID = "";

    /// <summary>
    /// Read from session on each Page_Load, since fields do not survive between requests.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    /// <summary>
    /// Table for the chosen level ("GROUP", "SERIES", "FILEUNIT", "BIBLIO" or "LIBRARY");
    /// LoadOrders and SortUpdate2 use it to pick sort settings.
    /// </summary>
    private string mainTable;
    /// <summary>
    /// Created only on the first request in Page_Load; LoadOrders reads it, so it must be set
    /// before that call.
    /// </summary>
    private RedInternetFunctions redInternetFunctions;

    #endregion Private Fields

    /// <summary>
    /// Typed view of the master page so the page title header can be set; Page_Load ignores any
    /// exception from this cast.
    /// </summary>
    public new ArchivesMasterPage Master
    {
        get
        {
            return (ArchivesMasterPage)base.Master;
        }
    }

    #region Protected Methods

    /// <summary>
    /// Runs before the master page file is fixed, so the session is restored here for
    /// Session["MasterPage"] to choose the layout.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // test for possible session id in the query string
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
        {
            // Keeps everything from "+Session=" to the end, e.g. "a=1+Session=xyz" gives
            // "+Session=xyz", which is later appended to URLs as it stands.
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        }

        // existing or started new session...Restore previous session settings....
        if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
            SQLSession.RestoreSession(ref SessionID, Session);

        // A missing or empty value keeps the master file declared by the page.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            this.MasterPageFile = Session["MasterPage"].ToString();
        }
        Session["DirectoryType"] = "archives";
    }
    
    /// <summary>
    /// On the first request the session is restored and SessionID is kept in RestartControl;
    /// postbacks take it back from that control.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // test for possible session id in the query string
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
            {
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            }

            // existing or started new session...Restore previous session settings....
            if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                SQLSession.RestoreSession(ref SessionID, Session);

            RestartControl.Text = SessionID;
        }
        else
            SessionID = RestartControl.Text;

        // Both advanced search links carry the session id text so the next page can restore the
        // same session.
        SearchLink1.NavigateUrl = "ArchivesAdvancedSearch.aspx?" + SessionID;
        SearchLink2.NavigateUrl = "ArchivesAdvancedSearch.aspx?" + SessionID;
        
        Page.MaintainScrollPositionOnPostBack = true;

        // A DOI session hides the lexicon list, and updateSessionFields then leaves the lexicon
        // term flags unchanged.
        if (Session["IsDOI"] != null)
        {
            if ((bool)Session["IsDOI"])
            {
                DropDownLexicon.Visible = false;
            }
        }

        try
        {
            Master.PageTitleHeader = "Word Search";
        }
        catch
        { }
        this.Title = "Word Search";

        // Requires ARParkName and DataDirectoryInfo to be in session; the style checks below read
        // the directory info directly.
        ParkName.Text = Session["ARParkName"].ToString();

        if (Session["DataDirectoryInfo"] != null)
        {
            dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];
        }
        // Library and project management collections hide the level list and fix its text to "Item
        // Level".
        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library ||
            dataDirectoryInfo.CollectionStyle == ECollectionStyle.ProjectManagement)
        {
			LevelOption.Text = "Item Level";
			LevelOption.Visible = false;
		}
        // A session override replaces the level text after the style rule above.
        if (Session["LevelOptionOverride"] != null)
        {
            LevelOption.Text = Session["LevelOptionOverride"].ToString();
        }

        // Session words fill the box only when it is empty, so text already in the box is kept.
        if (Session["SearchWords"] != null && SearchWords.Text == string.Empty)
        {
            SearchWords.Text = Session["SearchWords"].ToString();
        }

		if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
        {
			ScreenSubHeading.Text = ScreenSubHeading.Text.Replace("ARCHIVES", "LIBRARY");
		}

        if (!IsPostBack)
        {
            QuateNor.Text = "Type a word or phrase, then click the Search button.<br /><br />To learn how to limit your search to a specific field, click";

			// Options checked against "yes" are hidden unless the setting is exactly "yes", while
			// those checked against "no" stay visible when the setting is empty or any other
			// value.
			redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
			if (redInternetFunctions.GetTableParameter("MainSettings", "ShowSearchLevels").ToLower() != "yes")
			{
				LevelOption.Visible = false;
			}
			if (redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect").ToLower() != "yes")
			{
				RecordOptions.Visible = false;
			}
			if (redInternetFunctions.GetTableParameter("MainSettings", "ShowSearchSubjects").ToLower() == "no")
			{
				HyperLink1.Visible = false;
			}
			if (redInternetFunctions.GetTableParameter("MainSettings", "ShowBrowseByImage").ToLower() == "no")
			{
				CheckImageBrowse.Visible = false;
			}
			if (redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions").ToLower() != "yes")
			{
				DropDownLexicon.Visible = false;
			}
            if (redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize").ToLower() == "no")
			{
                PageSizePrompt.Visible = false;
				PageSizeSelection.Visible = false;
			}
            
            try
            {
                // WordSearchOverrides holds ";"-separated name=value pairs, e.g. "WordPrompt=Enter
                // a name;HeadingPrompt=Find" sets two labels; unknown names are skipped.
                if (Session["WordSearchOverrides"] != null)
                {
                    string strOverrides = Session["WordSearchOverrides"].ToString();
                    string[] aOverrides = strOverrides.Split(';');
                    foreach (string strPair in aOverrides)
                    {
                        // Only the text between the first and second "=" is used as the value, so
                        // search tips write "=" as "<eq>", which the SearchTips case turns back.
                        string[] aOverrideElements = strPair.Split('=');
                        switch (aOverrideElements[0])
                        {
                            case "HeadingPrompt":
                                ScreenSubHeading.Text = aOverrideElements[1];
                                break;
                            case "WordPrompt":
                                WordPrompt.Text = aOverrideElements[1];
                                break;
                            case "WordExample":
                                WordExample.Text = aOverrideElements[1];
                                break;
                            case "SearchTips":
                                QuateNor.Text = aOverrideElements[1].Replace("<eq>", "=");
                                break;
                            case "AdvancedSearchLink1":
                                SearchLink1.Text = aOverrideElements[1];
                                break;
                            case "AdvancedSearchLink2":
                                SearchLink2.Text = aOverrideElements[1];
                                break;
                            case "PageSizePrompt":
                                this.PageSizePrompt.Text = aOverrideElements[1];
                                break;
                        }
                    }
                }
            }
            catch
            { }
		}
        // First request: the table comes from session, ResetFields may replace it from the level
        // list, and the sort lists are built for that table.
        if (!IsPostBack)
        {
            mainTable = Session["MainTable"].ToString();

			if (Session["Sorts"] != null)
			{
				Sorts = (List<string>)Session["Sorts"];
			}

            ResetFields();

            LoadOrders();

            // Both lists are stored so postbacks can read them back from session.
            Session["Sorts"] = Sorts;
            Session["Orders"] = OrderBy;

            updateSessionFields();
        }
        else
        {
            Sorts = (List<string>)Session["Sorts"];
            OrderBy = (List<StringCollection>)Session["Orders"];
        }
        // Saved on every load so a later request carrying the same id can restore these settings.
        global::QuateNor.SQLSession.SaveSession(SessionID,Session);
    }
    /// <summary>
    /// Copies form state into the session keys read by later pages.
    /// </summary>
    protected void updateSessionFields()
    {
		Session["SearchWords"] = SearchWords.Text;
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        

        // Library collections always use item level, whatever the list shows.
        if(dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
		{
        	LevelOption.Text = "Item Level";
        }

        // Build display option(s) string
        Session["RecordOptions"] = RecordOptions.Text + " " + LevelOption.Text;

		// Concat level portion of sql table name
        Session["MainTable"] = "GROUP";
		// Level text without "ALL LEVELS" is mapped to a table, e.g. "Series Level" gives
		// "SERIES"; otherwise MainTable stays "GROUP".
		if (LevelOption.Text.ToUpper().IndexOf("ALL LEVELS") == -1)
		{
			mainTable = GetTableForLevel();
            Session["MainTable"] = mainTable;
        }

        // Each setting turns on more term flags: minimal sets proper terms, broad adds narrow and
        // variant, broader adds broader terms, broadest sets all six; an unmatched value leaves
        // the flags as they were.
        if (Session["IsDOI"] == null || !(bool)Session["IsDOI"])
        {
            // manage lexicon settings
            switch (DropDownLexicon.SelectedValue.ToLower())
            {
            case "no lexicon assistance":
                Session["NarrowTerms"] = CheckState.Unchecked;
                Session["BroaderTerms"] = CheckState.Unchecked;
                Session["ProperTerms"] = CheckState.Unchecked;
                Session["RelatedTerms"] = CheckState.Unchecked;
                Session["AssociatedTerms"] = CheckState.Unchecked;
                Session["VariantTerms"] = CheckState.Unchecked;
                break;

            case "minimal lexicon assistance":
                Session["NarrowTerms"] = CheckState.Unchecked;
                Session["BroaderTerms"] = CheckState.Unchecked;
                Session["ProperTerms"] = CheckState.Checked;
                Session["RelatedTerms"] = CheckState.Unchecked;
                Session["AssociatedTerms"] = CheckState.Unchecked;
                Session["VariantTerms"] = CheckState.Unchecked;
                break;

            case "broad lexicon assistance":
                Session["NarrowTerms"] = CheckState.Checked;
                Session["BroaderTerms"] = CheckState.Unchecked;
                Session["ProperTerms"] = CheckState.Checked;
                Session["RelatedTerms"] = CheckState.Unchecked;
                Session["AssociatedTerms"] = CheckState.Unchecked;
                Session["VariantTerms"] = CheckState.Checked;
                break;

            case "broader lexicon assistance":
                Session["NarrowTerms"] = CheckState.Checked;
                Session["BroaderTerms"] = CheckState.Checked;
                Session["ProperTerms"] = CheckState.Checked;
                Session["RelatedTerms"] = CheckState.Unchecked;
                Session["AssociatedTerms"] = CheckState.Unchecked;
                Session["VariantTerms"] = CheckState.Checked;
                break;

            case "broadest lexicon assistance":
                Session["NarrowTerms"] = CheckState.Checked;
                Session["BroaderTerms"] = CheckState.Checked;
                Session["ProperTerms"] = CheckState.Checked;
                Session["RelatedTerms"] = CheckState.Checked;
                Session["AssociatedTerms"] = CheckState.Checked;
                Session["VariantTerms"] = CheckState.Checked;
                break;
            }
        }

        Session["Sorts"] = Sorts;
        Session["Orders"] = OrderBy;
        // The selected index points at matching entries of Sorts and Orders stored just above.
        Session["SelectedSortIndex"] = Sort.SelectedIndex;
    }

    /// <summary>
    /// Stores current choices and the image browse flag, saves the session, then redirects with the
    /// session id text so the results page can restore it.
    /// </summary>
    protected void SearchButton_Click(object sender, System.EventArgs e)
    {
        updateSessionFields();

        Session["UseImageBrowse"] = CheckImageBrowse.Checked;

        global::QuateNor.SQLSession.SaveSession(SessionID, Session);

        // Response.Redirect by default ends the request, so the session is saved before it.
        Response.Redirect("ArchivesAllLevelsResults.aspx?" + SessionID);
    }

    /// <summary>
    /// Tests the upper-cased level text by substring in a fixed order, so the first match wins;
    /// "Item Level" matches only ITEM and gives "BIBLIO", or "LIBRARY" for library collections, and
    /// text matching nothing gives "GROUP".
    /// </summary>
    private string GetTableForLevel()
    {
        if (LevelOption.Text.ToUpper().IndexOf("COLLECTION") > -1)
            return "GROUP";

        if (LevelOption.Text.ToUpper().IndexOf("SERIES") > -1)
            return "SERIES";

        if (LevelOption.Text.ToUpper().IndexOf("FILE") > -1)
            return "FILEUNIT";

        if (LevelOption.Text.ToUpper().IndexOf("ITEM") > -1)
        {
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
            {
                return "LIBRARY";
            }
            else
            {
			return "BIBLIO";
        }
		}
        return "GROUP";
    }

    #endregion Protected Methods
    /// <summary>
    /// Selection changes are written to session at once, so they hold even without clicking Search.
    /// </summary>
    protected void RecordOptions_SelectedIndexChanged(object sender, EventArgs e)
    {
        updateSessionFields();
    }
    protected void DropDownLexicon_SelectedIndexChanged(object sender, EventArgs e)
    {
        updateSessionFields();
    }
    /// <summary>
    /// Only the search words key is updated here; the other fields wait for another handler or the
    /// search button.
    /// </summary>
    protected void SearchWords_TextChanged(object sender, EventArgs e)
    {
         Session["SearchWords"] = SearchWords.Text;
    }

    /// <summary>
    /// Rebuilds both sort lists for mainTable and binds the captions to the Sort list.
    /// </summary>
    private void LoadOrders()
    {
        Sorts.Clear();
        OrderBy.Clear();

        // If the first numbered setting (e.g. "GroupSort1") is empty the built-in defaults are
        // used; otherwise GroupSort1, GroupSort2, … are read until the first empty one, so a gap
        // ends the list.
        if (mainTable.Equals("GROUP"))
        {
			// read record for sort order overrides

			if (redInternetFunctions.GetTableParameter( "BrowsePage", "GroupSort1") == string.Empty)
			{
				SortUpdate("group_nbr", "Collection Number");
				SortUpdate("sortable2", "Title");
				SortUpdate("cat_nbr", "Catalog Number");
				SortUpdate("access_nbr", "Accession Number");
				SortUpdate("inc_dte", "Dates");
			}
			else
			{
				int i;
                for (i = 1; true; i++)
                {
                    string s = redInternetFunctions.GetTableParameter("BrowsePage","GroupSort" + i.ToString());
                    if (s == string.Empty) break;
					// Each setting has the form "key:Caption"; a value that does not split into
					// exactly two parts is skipped.
					StringCollection colGroupSort = RedString.SplitToCollection(s,":");
					if (colGroupSort.Count == 2)
					{
						SortUpdate2(colGroupSort[0], colGroupSort[1]);
					}
				}
			}
        }

        // Series keys add the series number after the collection number, so sorting runs by
        // collection, then by series.
        if (mainTable.Equals("SERIES"))
        {
			// read record for sort order overrides

			if (redInternetFunctions.GetTableParameter("BrowsePage", "SeriesSort1") == string.Empty)
			{
				SortUpdate("group_nbr+series_nbr", "Collection Number");
				SortUpdate("sortable2", "Title");
				SortUpdate("cat_nbr", "Catalog Number");
				SortUpdate("access_nbr", "Accession Number");
				SortUpdate("inc_dte", "Dates");
			}
			else
			{
				int i;
				for( i = 1; true; i++)
				{
					string s = redInternetFunctions.GetTableParameter("BrowsePage","SeriesSort" + i.ToString());
                    if (s == string.Empty) break;
					StringCollection colGroupSort = RedString.SplitToCollection(s,":");
					if (colGroupSort.Count == 2)
					{
						SortUpdate2(colGroupSort[0], colGroupSort[1]);
                    }
                }
            }
        }
        // File unit defaults sort dates by "sortable1" rather than "inc_dte".
        if (mainTable.Equals("FILEUNIT"))
        {
			// read record for sort order overrides

			if (redInternetFunctions.GetTableParameter("BrowsePage", "FileUnitSort1") == string.Empty)
			{
				SortUpdate("group_nbr+series_nbr+fileunit_nbr", "Collection Number");
				SortUpdate("sortable2", "Title");
				SortUpdate("cat_nbr", "Catalog Number");
				SortUpdate("access_nbr", "Accession Number");
				SortUpdate("sortable1", "Dates");
			}
			else
			{
				int i;
				for( i = 1; true; i++)
				{
					string s = redInternetFunctions.GetTableParameter("BrowsePage","FileUnitSort" + i.ToString());
                    if (s == string.Empty) break;
					StringCollection colGroupSort = RedString.SplitToCollection(s,":");
					if (colGroupSort.Count == 2)
					{
						SortUpdate2(colGroupSort[0], colGroupSort[1]);
					}
				}
			}
        }
        if (mainTable.Equals("BIBLIO"))
        {
			// read record for sort order overrides

			if (redInternetFunctions.GetTableParameter("BrowsePage", "BiblioSort1") == string.Empty)
			{
				SortUpdate("group_nbr+series_nbr+fileunit_nbr+biblio_nbr", "Collection Number");
				SortUpdate("sortable2", "Title");
				SortUpdate("cat_nbr", "Catalog Number");
				SortUpdate("access_nbr", "Accession Number");
				SortUpdate("sortable1", "Dates");
			}
			else
			{
				int i;
				for( i = 1; true; i++)
				{
					string s = redInternetFunctions.GetTableParameter("BrowsePage","BiblioSort" + i.ToString());
                    if (s == string.Empty) break;
					StringCollection colGroupSort = RedString.SplitToCollection(s,":");
					if (colGroupSort.Count == 2)
					{
						SortUpdate2(colGroupSort[0], colGroupSort[1]);
					}
                }
            }
        }

		// object.Equals gives the same result as Equals here and returns false when mainTable is
		// null.
		if (object.Equals(mainTable, "LIBRARY"))
		{
			// read record for sort order overrides
			if (redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort1") == string.Empty)
			{
				SortUpdate("Callnbr", "Call Number");
				SortUpdate("title", "Title");
				SortUpdate("Author", "Author");
			}
			else
			{
				for( int i = 1; true; i++)
				{
					string s = redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort" + i.ToString());
					if (s == string.Empty) break;
					StringCollection colLibarySort = RedString.SplitToCollection(s, ":");
	                if (colLibarySort.Count == 2)
	                {
						SortUpdate2(colLibarySort[0], colLibarySort[1]);
	                }
                }
			}
        }
        // When no sort was added, a single Record ID sort keeps index 0 valid and the list is
        // hidden.
        if (Sorts.Count == 0)
        {
            this.SortUpdate("record_id", "Record ID");
            // make sure there is some method of sorting, otherwise app will burp.  Not the same style as above which is used due to the complexity of non field index orders
            this.Sort.SelectedIndex = 0;
            Sort.Visible = false;
        }
        Sort.DataSource = Sorts;
        Sort.DataBind();
    }

	/// <summary>
	/// Splits a "+"-joined key into columns, e.g. "group_nbr+series_nbr" gives two entries, and
	/// appends caption and columns in step.
	/// </summary>
	protected void SortUpdate(string sortKey, string caption)
    {
        StringCollection order = new StringCollection();
		order = RedString.SplitToCollection(sortKey,"+");
        Sorts.Add(caption);
        OrderBy.Add(order);
    }

    /// <summary>
    /// Uses the column list of a named index view of the current table; a name not found adds
    /// nothing, so every caption has columns.
    /// </summary>
    protected void SortUpdate2(string sortKey, string caption)
    {
		if (dataDirectoryInfo[mainTable].IndexViewData[sortKey] != null)
		{

			StringCollection order = dataDirectoryInfo[mainTable].IndexViewData[sortKey].OrderBy;
            Sorts.Add(caption);
            OrderBy.Add(order);
        }
    }

    /// <summary>
    /// Maps level list index 1 to 4 to a table; index 0 or any other value keeps mainTable as read
    /// from session, which is written back either way.
    /// </summary>
    protected void ResetFields()
    {
        switch (LevelOption.SelectedIndex)
        {
            case 1:
                mainTable = "GROUP";
                break;

            case 2:
                mainTable = "SERIES";
                break;

            case 3:
                mainTable = "FILEUNIT";
                break;

			case 4:
				if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
				{
					mainTable = "LIBRARY";
				}
				else
                {
        			mainTable = "BIBLIO";
        		}
				break;
		}

        Session["MainTable"] = mainTable;
    }
	/// <summary>
	/// Resets the controls to defaults with page size 25; session keys keep their old values until
	/// another handler or the search button writes them.
	/// </summary>
	protected void ClearButton_Click(object sender, EventArgs e)
	{
		this.SearchWords.Text = "";
		this.PageSizeSelection.Text = "25";
		this.Sort.SelectedIndex = 0;
		this.LevelOption.SelectedIndex = 0;
		this.RecordOptions.SelectedIndex = 0;
		this.DropDownLexicon.SelectedIndex = 0;
		this.CheckImageBrowse.Checked = false;
		this.CheckImageBrowse.Checked = false;
	}
	protected void PageSizeSelection_TextChanged(object sender, EventArgs e)
	{
		updateSessionFields();
	}
	/// <summary>
	/// Stores the new sort index along with the other fields.
	/// </summary>
	protected void Sort_TextChanged(object sender, EventArgs e)
	{
		updateSessionFields();
	}
	/// <summary>
	/// Updates MainTable in session; the sort lists are rebuilt only on a first request.
	/// </summary>
	protected void LevelOption_SelectedIndexChanged(object sender, EventArgs e)
	{
		updateSessionFields();
	}
}
