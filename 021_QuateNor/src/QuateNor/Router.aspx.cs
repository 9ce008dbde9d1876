/*
 * Turns an incoming search link into session state and forwards the visitor to a results page.
 * Page_Load reads a '+'-separated query string (directory, table, search words, then a Session=
 * tail) and restores the stored session when the live one does not match. It then looks up the
 * directory's metadata and fills the Session keys that the results pages read. LoadOrders builds
 * two parallel lists, Sorts (captions) and OrderBy (column lists), from BrowsePage parameters or
 * built-in defaults, through SortUpdate and SortUpdate2. The session is saved to SQL and the
 * request is redirected either to ArchivesAllLevelsResults.aspx or to SearchResults.aspx, with the
 * words and the session tail appended.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using MyGeneration.dOOdads;

namespace QuateNor
{
    public class Router : System.Web.UI.Page
    {
        /// <summary>
        /// Captions of the available sorts. Entry i names the column list in OrderBy[i], so both
        /// lists must always grow together, as SortUpdate and SortUpdate2 do.
        /// </summary>
        private List<string> Sorts = new List<string>();
        private string directoryName;
        private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Column lists for each sort, index-aligned with Sorts; stored under Session["Orders"] for
        /// the results page.
        /// </summary>
        private List<System.Collections.Specialized.StringCollection> OrderBy = new List<System.Collections.Specialized.StringCollection>();
        private string wordSearchWords;
        private string tableName;
        /// <summary>
        /// Holds the query-string tail from "+Session=" onward, prefix included, so it can be
        /// appended directly to redirect URLs.
        /// </summary>
        private string SessionID = "";
        private string connection;
        private DataTable specialInterest;
        private RedInternetFunctions redInternetFunctions;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.TextBox RestartControl;

        protected void Page_Load(object sender, EventArgs e)
        {
            // On first load the session tail comes from the query string; on postback it is read
            // back from RestartControl, which carries it between requests.
            if (!(IsPostBack))
            {
                // The Substring keeps "+Session=" itself: for "Dir+GROUP+maps+Session=abc"
                // SessionID becomes "+Session=abc".
                if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == string.Empty)
                {
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }
                // With no live session, an empty one, or a live SessionID that does not occur
                // inside the tail, SQLSession.RestoreSession is called; SessionID is passed by
                // ref, so the call may replace it.
                if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
                {
                    SQLSession.RestoreSession(ref SessionID, Session);
                }

                RestartControl.Text = SessionID;

            }
            else

            {

                SessionID = RestartControl.Text;

            }

            connection = global::Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            // The query must have at least three '+'-separated parts, or the indexing below
            // throws. For "Dir+group+maps+Session=abc" the parts are "Dir", "group", "maps" and
            // "Session=abc", giving directoryName "Dir", tableName "GROUP" and wordSearchWords
            // "maps".
            string wordSearchString = Request.QueryString.ToString();
            string[] splitWordSearchString = wordSearchString.Split('+');

            directoryName = splitWordSearchString[0];
            tableName = splitWordSearchString[1].ToUpper();
            wordSearchWords = splitWordSearchString[2];
            // Spaces in the words become "&&"; SearchResults turns "&&" back into spaces.
            wordSearchWords = wordSearchWords.Replace(" ", "&&");

            // Session.Timeout is counted in minutes, so 6000 keeps an idle session for 100 hours.
            Session.Timeout = 6000;

            // The directory name must be a key of SystemMetadata. The result drives the reader
            // object, the captions stored below and the choice of results page.
            dataDirectoryInfo = global::Alvavik.BusinessHybrid.SystemMetadata.Instance[directoryName];
            redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

            Session["DataDirectoryInfo"] = dataDirectoryInfo;
            Session["CRDataDirectoryInfo"] = dataDirectoryInfo;

            Session["ParkName"] = dataDirectoryInfo.Caption;
            Session["tableName"] = tableName;
            Session["MainTable"] = tableName;
            // Only the database name of the connection string is stored, as extracted by getDB.
            Session["DBFDatabase"] = getDB(connection);
            Session["CRDirectory"] = directoryName;
            Session["IsDOI"] = false;
            Session["ContextMenu"] = false;
            Session["CustomizationType"] = "NONCUSTOM";


            // An empty four-column table (table name, integer record id, archival number, sort
            // field) is stored under SpecialInterest for later pages to fill.
            DataTable specialInterest = new DataTable();
            
            specialInterest.DefaultView.Table.Columns.Add("TableName");
            specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
            specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
            specialInterest.DefaultView.Table.Columns.Add("SortField");

            Session["SpecialInterest"] = specialInterest;

            Session["SelectedType"] = "CR";
            string collectionStyle = "CULTURAL";
            Session["CollectionsStyle"] = collectionStyle;
            // Archival, hybrid and CDSCULTURALLIBOTHER directories go to the archives results
            // page. Every other style stays on the collections path with CollectionsStyle
            // "CULTURAL".
            if (dataDirectoryInfo.CollectionStyle == global::Alvavik.BusinessHybrid.ECollectionStyle.ARCHIVAL || dataDirectoryInfo.CollectionStyle == global::Alvavik.BusinessHybrid.ECollectionStyle.HYBRID || dataDirectoryInfo.CollectionStyle == global::Alvavik.BusinessHybrid.ECollectionStyle.CDSCULTURALLIBOTHER)
            {
                Session["DirectoryType"] = "archives";
                NewSpecialInterestList();
                Session["SelectedType"] = "AR";
                Session["ARParkName"] = dataDirectoryInfo.Caption;
                Session["SpecialInterest"] = specialInterest;
                collectionStyle = "ARCHIVES";
                // Hybrid and CDSCULTURALLIBOTHER are stored as "ITEM", plain archival as
                // "ARCHIVES".
                if (dataDirectoryInfo.CollectionStyle == global::Alvavik.BusinessHybrid.ECollectionStyle.HYBRID || dataDirectoryInfo.CollectionStyle == global::Alvavik.BusinessHybrid.ECollectionStyle.CDSCULTURALLIBOTHER)
                    collectionStyle = "ITEM";
                Session["CollectionsStyle"] = collectionStyle;


                // call the LoadOrders so the search options can be correctly populated by the ArchivesAllLevelsResults
                LoadOrders();
                // The sorts are stored before saving so the next page finds them in the restored
                // session. SelectedSortIndex 0 selects the first entry of both lists, which
                // LoadOrders guarantees exists.
                Session["Sorts"] = Sorts;
                Session["Orders"] = OrderBy;
                Session["SelectedSortIndex"] = 0;
                SQLSession.SaveSession(SessionID, Session);

                // Response.Redirect with only a URL ends the response, so the save and redirect
                // after the if/else run only on the collections path. For words "maps" and tail
                // "+Session=abc" the target is ArchivesAllLevelsResults.aspx?maps+Session=abc.
                Response.Redirect("ArchivesAllLevelsResults.aspx?" + wordSearchWords + SessionID);

              }
            else
            {
               
                
                Session["DirectoryType"] = "collections";

                LoadOrders();
                Session["Sorts"] = Sorts;
                Session["Orders"] = OrderBy;
                Session["SelectedSortIndex"] = 0;
            }
            // Saved after every Session key is set, so the session restored on SearchResults sees
            // them; the redirect target is for example SearchResults.aspx?maps+Session=abc.
            SQLSession.SaveSession(SessionID, Session);
            Response.Redirect("SearchResults.aspx?" + wordSearchWords + SessionID); 

        }

        /// <summary>
        /// Replaces the specialInterest field with a new empty table named SpecialInterest that has
        /// the same four columns as the table built in Page_Load.
        /// </summary>
        protected void NewSpecialInterestList()
        {
            specialInterest = new DataTable("SpecialInterest");
            specialInterest.DefaultView.Table.Columns.Add("TableName");
            specialInterest.DefaultView.Table.Columns.Add("Record_ID", typeof(int));
            specialInterest.DefaultView.Table.Columns.Add("ArchivalNumber");
            specialInterest.DefaultView.Table.Columns.Add("SortField");

        }

        /// <summary>
        /// Returns the text between "database=" (matched case-insensitively) and the next ';'. The
        /// 9 skipped characters are the length of "database=". For "Server=s;Database=Parks;" the
        /// result is "Parks". If the key is missing, no ';' follows it, or the value is empty, the
        /// result is the empty string.
        /// </summary>
        private string getDB(string connectionString)
        {
            int start;
            int end;
            string db;
            start = connectionString.ToLower().IndexOf("database=");
            if (start > -1)
            {
                start = start + 9;
            }
            end = start > -1 ? connectionString.IndexOf(";", start) : -1;
            if (start == -1 || end == -1 || end <= start)
            {
                return ("");
            }
            else
            {
                db = connectionString.Substring(start, end - start);
                return (db);
            }

        }
        /// <summary>
        /// Rebuilds Sorts and OrderBy for the current tableName. Each of the five known tables
        /// (GROUP, SERIES, FILEUNIT, BIBLIO, LIBRARY) uses built-in defaults when its BrowsePage
        /// parameter "&lt;Table&gt;Sort1" is empty. Otherwise the numbered parameters are read in
        /// turn until one is empty. Custom-table sorts may follow, and "Record ID" is the fallback
        /// when nothing was added.
        /// </summary>
        private void LoadOrders()
        {
            // Clearing first keeps the two lists aligned and free of entries from an earlier call.
            Sorts.Clear();
            OrderBy.Clear();
            if (tableName.Equals("GROUP"))
            {
                if (redInternetFunctions.GetTableParameter("BrowsePage", "GroupSort1") == string.Empty)
                {
                    // Default keys may join several columns with '+', which SortUpdate splits into
                    // separate ordering columns.
                    SortUpdate("group_nbr", "Collection Number");
                    SortUpdate("sortable2", "Title");
                    SortUpdate("cat_nbr", "Catalog Number");
                    SortUpdate("access_nbr", "Accession Number");
                    SortUpdate("inc_dte", "Dates");
                }
                else
                {
                    // The loop has no bound and stops only at the first empty parameter. If
                    // GroupSort1 and GroupSort3 are set but GroupSort2 is not, reading ends after
                    // GroupSort1.
                    for (int counter = 1; ; counter = counter + 1)
                    {
                        string sortNode = string.Empty;
                        sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "GroupSort" + counter.ToString());
                        if (sortNode == string.Empty)
                        {
                            break;
                        }
                        else
                        {
                            // Each parameter must be "indexkey:caption". A value that does not
                            // split into exactly two parts is skipped without ending the loop, and
                            // SortUpdate2 also drops keys unknown to the table's index views.
                            System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                            if (parts.Count == 2)
                            {
                                SortUpdate2(parts[0], parts[1]);
                            }
                        }
                    }
                }
            }

            if (tableName.Equals("SERIES"))
            {
                if (redInternetFunctions.GetTableParameter("BrowsePage", "SeriesSort1") == string.Empty)
                {
                    // Each deeper level's Collection Number sort adds one more number column, so
                    // series order by group number, then series number.
                    SortUpdate("group_nbr+series_nbr", "Collection Number");
                    SortUpdate("sortable2", "Title");
                    SortUpdate("cat_nbr", "Catalog Number");
                    SortUpdate("access_nbr", "Accession Number");
                    SortUpdate("inc_dte", "Dates");
                }
                else
                {
                    for (int counter = 1; ; counter = counter + 1)
                    {
                        string sortNode = string.Empty;
                        sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "SeriesSort" + counter.ToString());
                        if (sortNode == string.Empty)
                        {
                            break;
                        }
                        else
                        {
                            System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                            if (parts.Count == 2)
                            {
                                SortUpdate2(parts[0], parts[1]);
                            }
                        }
                    }
                }
            }

            if (tableName.Equals("FILEUNIT"))
            {
                if (redInternetFunctions.GetTableParameter("BrowsePage", "FileUnitSort1") == string.Empty)
                {
                    // FILEUNIT and BIBLIO sort Dates on sortable1, where GROUP and SERIES use
                    // inc_dte.
                    SortUpdate("group_nbr+series_nbr+fileunit_nbr", "Collection Number"); SortUpdate("sortable2", "Title");
                    SortUpdate("cat_nbr", "Catalog Number");
                    SortUpdate("access_nbr", "Accession Number");
                    SortUpdate("sortable1", "Dates");
                }
                else
                {
                    for (int counter = 1; ; counter = counter + 1)
                    {
                        string sortNode = string.Empty;
                        sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "FileUnitSort" + counter.ToString());
                        if (sortNode == string.Empty)
                        {
                            break;
                        }
                        else
                        {
                            System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                            if (parts.Count == 2)
                            {
                                SortUpdate2(parts[0], parts[1]);
                            }
                        }
                    }
                }
            }

            if (tableName.Equals("BIBLIO"))
            {
                if (redInternetFunctions.GetTableParameter("BrowsePage", "BiblioSort1") == string.Empty)
                {
                    SortUpdate("group_nbr+series_nbr+fileunit_nbr+biblio_nbr", "Collection Number"); SortUpdate("sortable2", "Title");
                    SortUpdate("cat_nbr", "Catalog Number");
                    SortUpdate("access_nbr", "Accession Number");
                    SortUpdate("sortable1", "Dates");
                }
                else
                {
                    for (int counter = 1; ; counter = counter + 1)
                    {
                        string sortNode = string.Empty;
                        sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "BiblioSort" + counter.ToString());
                        if (sortNode == string.Empty)
                        {
                            break;
                        }
                        else
                        {
                            System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                            if (parts.Count == 2)
                            {
                                SortUpdate2(parts[0], parts[1]);
                            }
                        }
                    }
                }
            }

            if (tableName.Equals("LIBRARY"))
            {
                if (redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort1") == string.Empty)
                {
                    SortUpdate("Callnbr", "Call Number");
                    SortUpdate("title", "Title");
                    SortUpdate("Author", "Author");
                }
                else
                {
                    for (int counter = 1; ; counter = counter + 1)
                    {
                        string sortNode = string.Empty;
                        sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort" + counter.ToString());
                        if (sortNode == string.Empty)
                        {
                            break;
                        }
                        else
                        {
                            System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                            if (parts.Count == 2)
                            {
                                SortUpdate2(parts[0], parts[1]);
                            }
                        }
                    }
                }
            }

            // load extra sorts for custom tables
            if (Session["SearchTable"] != null && tableName.ToLower() == Session["SearchTable"].ToString().Trim().ToLower())
            {
                // When the current table is the session's SearchTable (compared trimmed and
                // case-insensitively), numbered SortField parameters are appended after any
                // table-specific sorts, with the same stop and skip rules.
                for (int counter = 1; ; counter = counter + 1)
                {
                    string sortNode = string.Empty;
                    sortNode = redInternetFunctions.GetTableParameter("BrowsePage", "SortField" + counter.ToString());
                    if (sortNode == string.Empty)
                    {
                        break;
                    }
                    else
                    {
                        System.Collections.Specialized.StringCollection parts = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortNode, ":");
                        if (parts.Count == 2)
                        {
                            SortUpdate2(parts[0], parts[1]);
                        }
                    }
                }
            }

            // Ensures at least one sort exists, so index 0 is always valid for both lists.
            if (Sorts.Count == 0)
            {
                SortUpdate("record_id", "Record ID");
            }
        }

        /// <summary>
        /// Adds a caption and its column list as one aligned pair; "group_nbr+series_nbr" becomes
        /// the collection {group_nbr, series_nbr}.
        /// </summary>
        protected void SortUpdate(string sortKey, string caption)
        {
            System.Collections.Specialized.StringCollection tempStringCollection = new System.Collections.Specialized.StringCollection();
            tempStringCollection = global::Alvavik.SystemFramework.RedString.SplitToCollection(sortKey, "+");
            Sorts.Add(caption);
            OrderBy.Add(tempStringCollection);
        }

        /// <summary>
        /// Adds a configured sort only when the current table has an index view under sortKey,
        /// taking that view's OrderBy columns; unknown keys add nothing to either list.
        /// </summary>
        protected void SortUpdate2(string sortKey, string caption)
        {
            if (dataDirectoryInfo[tableName].IndexViewData[sortKey] != null)
            {
                System.Collections.Specialized.StringCollection tempStringCollection = dataDirectoryInfo[tableName].IndexViewData[sortKey].OrderBy;
                Sorts.Add(caption);
                OrderBy.Add(tempStringCollection);
            }
        }
    }
}
