/*
 * Runs an advanced search form of up to eight configurable fields and hands the finished search to
 * a results page through session state. Page_Load reads each field's title, type, sample and
 * lookup key from table parameters, hides fields that are not set up, and either fills drop-down
 * lists or shows a button that opens a two-grid picker panel. The picker keeps its available and
 * chosen values in two DataTables stored in session, so restoreSubScreen can rebind them on each
 * postback; LinkButton1_Click and LinkButton2_Click move rows between them, and getSearchValue
 * writes the choice back into the field's text box. updateSearchOptions combines the fields
 * through buildQuery and writes the query, page size, record level, lexicon flags and sort lists
 * into session. SearchButton_Click saves the session through SQLSession and redirects, carrying
 * the "+Session=" tail of the query string that OnPreInit and Page_Load use to restore it.
 */
namespace QuateNor
{
    using MyGeneration.dOOdads;
    using global::Alvavik.BusinessHybrid;
    using global::Alvavik.BusinessHybrid.RedInternet;
    using global::Alvavik.SystemFramework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    public class ArchivesAdvancedSearch : Page
    {
        /// <summary>
        /// Combined query text produced by buildQuery; updateSearchOptions stores it in session
        /// under "SearchWords".
        /// </summary>
        protected string fullSearchField;
        protected RedInternetFunctions redInternetFunctions;
        protected DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Lookup key for the field being edited, cut to at most 10 characters before it is used to
        /// load lookup rows.
        /// </summary>
        private string SubjectName;
        private LookupData lookUpData;
        /// <summary>
        /// Values still available to pick in the first grid: one "TableValue" column with a sorted
        /// DefaultView, kept in session as "TableValues".
        /// </summary>
        private DataTable tableValues;
        /// <summary>
        /// Text of the field at the moment the picker opened, parsed by SetUpSubScreen for
        /// double-quoted values.
        /// </summary>
        private string selectedStringValues;
        /// <summary>
        /// Values already chosen in the second grid, same shape as tableValues, kept in session as
        /// "SelectedArray".
        /// </summary>
        private DataTable selectedArray;
        /// <summary>
        /// Round-trips through the SearchFieldSave text box, so its value survives from one request
        /// to the next.
        /// </summary>
        private string SearchField;
        /// <summary>
        /// Eight lookup keys read from FieldLookup1..FieldLookup8; index n-1 belongs to field n,
        /// and an empty entry means the field has no lookup list.
        /// </summary>
        private ArrayList LookUpOptionsTable;
        private int CurrentField;
        /// <summary>
        /// True when each field with a lookup gets a button that opens the picker panel; false when
        /// it gets a drop-down list instead.
        /// </summary>
        private bool SelectViaScreen;
        /// <summary>
        /// Record level table name (GROUP, SERIES, FILEUNIT, BIBLIO or LIBRARY) that decides which
        /// sort choices LoadOrders offers.
        /// </summary>
        private string mainTable;
        protected System.Web.UI.WebControls.Label ParkName;
        protected System.Web.UI.WebControls.Label ScreenSubHeading;
        /// <summary>
        /// Holds the session id text across postbacks, because the SessionID field starts empty on
        /// every request.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox RestartControl;
        protected System.Web.UI.WebControls.Label Title1;
        protected System.Web.UI.WebControls.TextBox SearchWords1;
        protected System.Web.UI.WebControls.DropDownList SearchList1;
        protected System.Web.UI.WebControls.TextBox WordType1;
        protected System.Web.UI.WebControls.Label Sample1;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton1;
        protected System.Web.UI.WebControls.Label Title2;
        protected System.Web.UI.WebControls.TextBox SearchWords2;
        protected System.Web.UI.WebControls.DropDownList DropDownList1;
        protected System.Web.UI.WebControls.DropDownList DropDownList2;
        protected System.Web.UI.WebControls.TextBox WordType2;
        protected System.Web.UI.WebControls.Label Sample2;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton2;
        protected System.Web.UI.WebControls.Label Title3;
        protected System.Web.UI.WebControls.TextBox SearchWords3;
        protected System.Web.UI.WebControls.DropDownList DropDownList3;
        protected System.Web.UI.WebControls.TextBox WordType3;
        protected System.Web.UI.WebControls.Label Sample3;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton3;
        protected System.Web.UI.WebControls.Label Title4;
        protected System.Web.UI.WebControls.TextBox SearchWords4;
        protected System.Web.UI.WebControls.DropDownList DropDownList4;
        protected System.Web.UI.WebControls.TextBox WordType4;
        protected System.Web.UI.WebControls.Label Sample4;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton4;
        protected System.Web.UI.WebControls.Label Title5;
        protected System.Web.UI.WebControls.TextBox SearchWords5;
        protected System.Web.UI.WebControls.DropDownList DropDownList5;
        protected System.Web.UI.WebControls.TextBox WordType5;
        protected System.Web.UI.WebControls.Label Sample5;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton5;
        protected System.Web.UI.WebControls.Label Title6;
        protected System.Web.UI.WebControls.TextBox SearchWords6;
        protected System.Web.UI.WebControls.DropDownList DropDownList6;
        protected System.Web.UI.WebControls.TextBox WordType6;
        protected System.Web.UI.WebControls.Label Sample6;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton6;
        protected System.Web.UI.WebControls.Label Title7;
        protected System.Web.UI.WebControls.TextBox SearchWords7;
        protected System.Web.UI.WebControls.DropDownList DropDownList7;
        protected System.Web.UI.WebControls.TextBox WordType7;
        protected System.Web.UI.WebControls.Label Sample7;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton7;
        protected System.Web.UI.WebControls.Label Title8;
        protected System.Web.UI.WebControls.TextBox SearchWords8;
        protected System.Web.UI.WebControls.DropDownList DropDownList8;
        protected System.Web.UI.WebControls.TextBox WordType8;
        protected System.Web.UI.WebControls.Label Sample8;
        protected DevExpress.Web.ASPxEditors.ASPxButton ASPxButton8;
        protected System.Web.UI.WebControls.Label PageSizePrompt;
        protected System.Web.UI.WebControls.TextBox PageSizeSelection;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.DropDownList Sort;
        protected System.Web.UI.WebControls.DropDownList RecordOptions;
        protected System.Web.UI.WebControls.DropDownList DropDownLexicon;
        protected System.Web.UI.WebControls.CheckBox CheckImageBrowse;
        protected System.Web.UI.WebControls.Button SearchButton;
        protected System.Web.UI.WebControls.Button ClearButton;
        protected System.Web.UI.WebControls.HyperLink SearchLink2;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.Label SearchTips;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;
        protected System.Web.UI.WebControls.LinkButton LinkButton1;
        protected System.Web.UI.WebControls.LinkButton LinkButton2;
        protected DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView2;
        protected System.Web.UI.WebControls.Button Button2;
        /// <summary>
        /// Focused row index of the available-values grid, stored as text.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox selected1;
        /// <summary>
        /// Focused row index of the chosen-values grid, stored as text.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox selected2;
        protected System.Web.UI.WebControls.TextBox SearchFieldSave;
        /// <summary>
        /// "1" to "8", naming the field that getSearchValue writes the picker's result into.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox CurrentFieldNumber;
        protected System.Web.UI.WebControls.HyperLink SearchLink1;
        /// <summary>
        /// Captions shown in the Sort drop-down; OrderBy holds the matching column lists at the
        /// same index.
        /// </summary>
        private List<string> Sorts = new List<string>();
        private List<StringCollection> OrderBy = new List<StringCollection>();
        /// <summary>
        /// The part of the query string from "+Session=" to its end, or empty when no such part has
        /// been found yet.
        /// </summary>
        private string SessionID = "";

        /// <summary>
        /// Restores the session before anything else runs, because the master page name is read
        /// from it and MasterPageFile may only be set during PreInit.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Keeps everything from "+Session=" on; a query of "a=1+Session=xyz" gives
            // "+Session=xyz".
            if ((this.Request.QueryString.ToString().IndexOf("+Session=") > -1) && (this.SessionID == string.Empty))
            {
                this.SessionID = this.Request.QueryString.ToString().Substring(this.Request.QueryString.ToString().IndexOf("+Session="));
            }
            // A restore happens when the session is empty or the current ASP.NET session id does
            // not appear in SessionID, so a request that lands in a fresh session can pick up
            // saved state; SessionID is passed by ref and can be changed by the call.
            if (((base.Session == null) || (base.Session.Count < 1)) || (this.SessionID.IndexOf(base.Session.SessionID) == -1))
            {
                SQLSession.RestoreSession(ref this.SessionID, base.Session);
            }
            if ((base.Session["MasterPage"] != null) && (base.Session["MasterPage"].ToString() != string.Empty))
            {
                this.MasterPageFile = base.Session["MasterPage"].ToString();
            }
        }

        /// <summary>
        /// Opens the picker for field 1: it takes that field's lookup key (a key such as
        /// "SubjectHeadings" becomes "SubjectHea"), records "1" so getSearchValue writes back into
        /// SearchWords1, and seeds the picker with the field's current text so quoted values
        /// already typed start out as chosen.
        /// </summary>
        protected void ASPxButton1_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[0].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "1";
            this.selectedStringValues = this.SearchWords1.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps as ASPxButton1_Click for field 2, using lookup entry 1 and SearchWords2.
        /// </summary>
        protected void ASPxButton2_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[1].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "2";
            this.selectedStringValues = this.SearchWords2.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 3, using lookup entry 2 and SearchWords3.
        /// </summary>
        protected void ASPxButton3_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[2].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "3";
            this.selectedStringValues = this.SearchWords3.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 4, using lookup entry 3 and SearchWords4.
        /// </summary>
        protected void ASPxButton4_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[3].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "4";
            this.selectedStringValues = this.SearchWords4.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 5, using lookup entry 4 and SearchWords5.
        /// </summary>
        protected void ASPxButton5_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[4].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "5";
            this.selectedStringValues = this.SearchWords5.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 6, using lookup entry 5 and SearchWords6.
        /// </summary>
        protected void ASPxButton6_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[5].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "6";
            this.selectedStringValues = this.SearchWords6.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 7, using lookup entry 6 and SearchWords7.
        /// </summary>
        protected void ASPxButton7_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[6].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "7";
            this.selectedStringValues = this.SearchWords7.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Same steps for field 8, using lookup entry 7 and SearchWords8.
        /// </summary>
        protected void ASPxButton8_Click(object sender, EventArgs e)
        {
            this.SubjectName = this.LookUpOptionsTable[7].ToString();
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.CurrentFieldNumber.Text = "8";
            this.selectedStringValues = this.SearchWords8.Text;
            this.SetUpSubScreen();
            this.Panel1.Visible = true;
            this.ASPxGridView1.Focus();
        }

        /// <summary>
        /// Turns each of the eight fields into a clause with RFIFunctions.EachField, passing the
        /// field's words and the type held in its WordType box, and joins every non-empty clause
        /// with " AND "; num counts the clauses that were kept.
        /// </summary>
        protected string buildQuery()
        {
            string str = "";
            int num = 0;
            string str2 = RFIFunctions.EachField(this.GetSearchWords(1), this.WordType1.Text);
            if (str2 != string.Empty)
            {
                str = str + str2 + " AND ";
                num++;
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(2), this.WordType2.Text);
            if (str2 != string.Empty)
            {
                str = str + str2 + " AND ";
                num++;
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(3), this.WordType3.Text);
            if (str2 != string.Empty)
            {
                num++;
                str = str + str2 + " AND ";
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(4), this.WordType4.Text);
            if (str2 != string.Empty)
            {
                str = str + str2 + " AND ";
                num++;
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(5), this.WordType5.Text);
            if (str2 != string.Empty)
            {
                str = str + str2 + " AND ";
                num++;
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(6), this.WordType6.Text);
            if (str2 != string.Empty)
            {
                num++;
                str = str + str2 + " AND ";
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(7), this.WordType7.Text);
            if (str2 != string.Empty)
            {
                num++;
                str = str + str2 + " AND ";
            }
            str2 = RFIFunctions.EachField(this.GetSearchWords(8), this.WordType8.Text);
            if (str2 != string.Empty)
            {
                num++;
                str = str + str2 + " AND ";
            }
            // Drops the five-character trailing joiner; clauses "(a)" and "(b)" give "(a) AND (b)
            // AND ", which becomes "(a) AND (b)".
            if (str.EndsWith(" AND "))
            {
                str = str.Substring(0, str.Length - 5);
            }
            // With exactly one clause that starts with "(", the first and last characters are
            // removed, so "(title:x)" becomes "title:x"; with two or more clauses the parentheses
            // stay.
            if ((num == 1) && str.StartsWith("("))
            {
                str = str.Trim();
                str = str.Substring(1);
                str = str.Substring(0, str.Length - 1);
            }
            return str;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the picker panel; the field text was already updated by getSearchValue on each
        /// move, so nothing more needs saving here.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            this.Panel1.Visible = false;
            this.SearchWords5.Focus();
        }

        /// <summary>
        /// Refreshes every search value in session, saves the session to the SQL store, then
        /// redirects with the session tail as the whole query, for example
        /// "ArchivesAllLevelsResults.aspx?+Session=xyz", so the results page can restore the same
        /// state.
        /// </summary>
        protected void SearchButton_Click(object sender, EventArgs e)
        {
            this.updateSearchOptions();
            SQLSession.SaveSession(this.SessionID, base.Session);
            this.Response.Redirect("ArchivesAllLevelsResults.aspx?" + this.SessionID);
        }

        /// <summary>
        /// Resets the form controls only; the drop-down lists go back to the " " item that
        /// SetPullDown adds first and the page size to 25. Session values stay as they were until
        /// the next call to updateSearchOptions.
        /// </summary>
        protected void ClearButton_Click(object sender, EventArgs e)
        {
            this.SearchWords1.Text = "";
            this.SearchWords2.Text = "";
            this.SearchWords4.Text = "";
            this.SearchWords5.Text = "";
            this.SearchWords6.Text = "";
            this.SearchWords7.Text = "";
            this.SearchWords8.Text = "";
            this.SearchWords3.Text = "";
            this.DropDownList1.Text = " ";
            this.DropDownList2.Text = " ";
            this.DropDownList3.Text = " ";
            this.DropDownList4.Text = " ";
            this.DropDownList5.Text = " ";
            this.DropDownList6.Text = " ";
            this.DropDownList7.Text = " ";
            this.DropDownList8.Text = " ";
            this.PageSizeSelection.Text = "25";
            this.RecordOptions.SelectedIndex = 0;
            this.CheckImageBrowse.Checked = false;
        }

        /// <summary>
        /// Compares the trimmed, lower-cased entry with every chosen row, so "Boston " matches
        /// "boston"; selectedArray must already exist when this runs.
        /// </summary>
        private bool isSelected(string entry)
        {
            foreach (DataRow row in this.selectedArray.DefaultView.Table.Rows)
            {
                if (entry.ToLower().Trim() == row["TableValue"].ToString().ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts a value only when the lookup data loads a row for the current SubjectName and
        /// that value.
        /// </summary>
        private bool isValid(string entry)
        {
            return this.lookUpData.LoadByLookupKeyValue(this.SubjectName, entry);
        }

        /// <summary>
        /// Builds a new tableValues from every lookup row for SubjectName, leaving out values
        /// already in selectedArray, so no value shows in both grids. The sort on the DefaultView
        /// orders the grid alphabetically while the table rows stay in insertion order.
        /// </summary>
        private void LoadLookUp()
        {
            this.lookUpData.LoadByLookupKey(this.SubjectName);
            this.tableValues = new DataTable();
            this.tableValues.Columns.Add("TableValue");
            this.tableValues.DefaultView.Sort = "TableValue";
            foreach (DataRow lookupRow in this.lookUpData.DefaultView.Table.Rows)
            {
                string str = lookupRow["tbl_value"].ToString();
                if (!this.isSelected(str))
                {
                    DataRow row = this.tableValues.DefaultView.Table.NewRow();
                    row["TableValue"] = str;
                    this.tableValues.DefaultView.Table.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Moves the focused row of the available grid into the chosen list. The focused index is
        /// used against the sorted DefaultView, the same view the grid is bound to, so it names the
        /// row the user sees.
        /// </summary>
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            this.selected1.Text = this.ASPxGridView1.FocusedRowIndex.ToString();
            string str = this.tableValues.DefaultView[Convert.ToInt32(this.selected1.Text)]["TableValue"].ToString();
            DataRow row = this.selectedArray.DefaultView.Table.NewRow();
            row["TableValue"] = str;
            this.selectedArray.DefaultView.Table.Rows.Add(row);
            // Rows added with Rows.Add and never accepted are removed outright by Delete, so the
            // moved value leaves the table rather than staying as a deleted row.
            this.tableValues.DefaultView[Convert.ToInt32(this.selected1.Text)].Row.Delete();
            // The grids still point at the tables bound in restoreSubScreen during Page_Load;
            // these are the same objects held in session, so the edits carry into later requests.
            this.ASPxGridView1.DataBind();
            this.ASPxGridView2.DataBind();
            int num = 0;
            num = 0;
            while (num < this.selectedArray.DefaultView.Count)
            {
                if (str == this.selectedArray.DefaultView[num]["TableValue"].ToString())
                {
                    break;
                }
                num++;
            }
            // Rebuilds the field's text from the new selection after every move.
            this.getSearchValue();
        }

        /// <summary>
        /// Moves the focused row of the chosen grid back into the available list, the reverse of
        /// LinkButton1_Click.
        /// </summary>
        protected void LinkButton2_Click(object sender, EventArgs e)
        {
            this.selected2.Text = this.ASPxGridView2.FocusedRowIndex.ToString();
            string str = this.selectedArray.DefaultView[Convert.ToInt32(this.selected2.Text)]["TableValue"].ToString();
            DataRow row = this.tableValues.DefaultView.Table.NewRow();
            row["TableValue"] = str;
            this.tableValues.DefaultView.Table.Rows.Add(row);
            this.selectedArray.DefaultView[Convert.ToInt32(this.selected2.Text)].Row.Delete();
            this.ASPxGridView1.DataBind();
            this.ASPxGridView2.DataBind();
            int num = 0;
            num = 0;
            // Finds the returned value's position in the sorted available view and stores it in
            // selected1; when the value is not found the position equals the view's Count.
            while (num < this.tableValues.DefaultView.Count)
            {
                if (str == this.tableValues.DefaultView[num]["TableValue"].ToString())
                {
                    break;
                }
                num++;
            }
            this.selected1.Text = num.ToString();
            this.getSearchValue();
        }

        /// <summary>
        /// Fills Sorts and OrderBy for the current mainTable. When the first parameter for that
        /// level (for example "GroupSort1") is empty, built-in defaults are used; otherwise
        /// GroupSort1, GroupSort2 and so on are read until one comes back empty.
        /// </summary>
        private void LoadOrders()
        {
            this.Sorts.Clear();
            this.OrderBy.Clear();
            if (this.mainTable.Equals("GROUP"))
            {
                if (this.redInternetFunctions.GetTableParameter("BrowsePage", "GroupSort1") == string.Empty)
                {
                    // Default keys may join several columns with "+"; SortUpdate splits them into
                    // a column list.
                    this.SortUpdate("group_nbr", "Collection Number");
                    this.SortUpdate("sortable2", "Title");
                    this.SortUpdate("cat_nbr", "Catalog Number");
                    this.SortUpdate("access_nbr", "Accession Number");
                    this.SortUpdate("inc_dte", "Dates");
                }
                else
                {
                    int num = 1;
                    while (true)
                    {
                        string tableParameter = this.redInternetFunctions.GetTableParameter("BrowsePage", "GroupSort" + num.ToString());
                        if (tableParameter == string.Empty)
                        {
                            break;
                        }
                        // A configured entry has the form "key:caption", so "title:Title" becomes
                        // SortUpdate2("title", "Title"). An entry that does not split into exactly
                        // two parts is skipped, but numbering goes on to the next one.
                        StringCollection strings = RedString.SplitToCollection(tableParameter, ":");
                        if (strings.Count == 2)
                        {
                            this.SortUpdate2(strings[0], strings[1]);
                        }
                        num++;
                    }
                }
            }
            if (this.mainTable.Equals("SERIES"))
            {
                if (this.redInternetFunctions.GetTableParameter("BrowsePage", "SeriesSort1") == string.Empty)
                {
                    this.SortUpdate("group_nbr+series_nbr", "Collection Number");
                    this.SortUpdate("sortable2", "Title");
                    this.SortUpdate("cat_nbr", "Catalog Number");
                    this.SortUpdate("access_nbr", "Accession Number");
                    this.SortUpdate("inc_dte", "Dates");
                }
                else
                {
                    int num = 1;
                    while (true)
                    {
                        string tableParameter = this.redInternetFunctions.GetTableParameter("BrowsePage", "SeriesSort" + num.ToString());
                        if (tableParameter == string.Empty)
                        {
                            break;
                        }
                        StringCollection strings = RedString.SplitToCollection(tableParameter, ":");
                        if (strings.Count == 2)
                        {
                            this.SortUpdate2(strings[0], strings[1]);
                        }
                        num++;
                    }
                }
            }
            if (this.mainTable.Equals("FILEUNIT"))
            {
                if (this.redInternetFunctions.GetTableParameter("BrowsePage", "FileUnitSort1") == string.Empty)
                {
                    this.SortUpdate("group_nbr+series_nbr+fileunit_nbr", "Collection Number");
                    this.SortUpdate("sortable2", "Title");
                    this.SortUpdate("cat_nbr", "Catalog Number");
                    this.SortUpdate("access_nbr", "Accession Number");
                    this.SortUpdate("sortable1", "Dates");
                }
                else
                {
                    int num = 1;
                    while (true)
                    {
                        string tableParameter = this.redInternetFunctions.GetTableParameter("BrowsePage", "FileUnitSort" + num.ToString());
                        if (tableParameter == string.Empty)
                        {
                            break;
                        }
                        StringCollection strings = RedString.SplitToCollection(tableParameter, ":");
                        if (strings.Count == 2)
                        {
                            this.SortUpdate2(strings[0], strings[1]);
                        }
                        num++;
                    }
                }
            }
            if (this.mainTable.Equals("BIBLIO"))
            {
                if (this.redInternetFunctions.GetTableParameter("BrowsePage", "BiblioSort1") == string.Empty)
                {
                    this.SortUpdate("group_nbr+series_nbr+fileunit_nbr+biblio_nbr", "Collection Number");
                    this.SortUpdate("sortable2", "Title");
                    this.SortUpdate("cat_nbr", "Catalog Number");
                    this.SortUpdate("access_nbr", "Accession Number");
                    this.SortUpdate("sortable1", "Dates");
                }
                else
                {
                    int num = 1;
                    while (true)
                    {
                        string tableParameter = this.redInternetFunctions.GetTableParameter("BrowsePage", "BiblioSort" + num.ToString());
                        if (tableParameter == string.Empty)
                        {
                            break;
                        }
                        StringCollection strings = RedString.SplitToCollection(tableParameter, ":");
                        if (strings.Count == 2)
                        {
                            this.SortUpdate2(strings[0], strings[1]);
                        }
                        num++;
                    }
                }
            }
            if (this.mainTable.Equals("LIBRARY"))
            {
                if (this.redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort1") == string.Empty)
                {
                    this.SortUpdate("Callnbr", "Call Number");
                    this.SortUpdate("title", "Title");
                    this.SortUpdate("Author", "Author");
                }
                else
                {
                    int num = 1;
                    while (true)
                    {
                        string tableParameter = this.redInternetFunctions.GetTableParameter("BrowsePage", "LibrarySort" + num.ToString());
                        if (tableParameter == string.Empty)
                        {
                            break;
                        }
                        StringCollection strings = RedString.SplitToCollection(tableParameter, ":");
                        if (strings.Count == 2)
                        {
                            this.SortUpdate2(strings[0], strings[1]);
                        }
                        num++;
                    }
                }
            }
            // When nothing was gathered (mainTable matches none of the five names, or SortUpdate2
            // rejected every configured key), the record_id sort is the only choice and the
            // drop-down is hidden.
            if (this.Sorts.Count == 0)
            {
                this.SortUpdate("record_id", "Record ID");
                this.Sort.SelectedIndex = 0;
                this.Sort.Visible = false;
            }
            // The drop-down shows the captions, so its SelectedIndex also indexes the matching
            // column list in OrderBy.
            this.Sort.DataSource = this.Sorts;
            this.Sort.DataBind();
        }

        /// <summary>
        /// Sets up the form on each request; many of the steps depend on one another, so their
        /// order matters.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (base.IsPostBack)
            {
                // On a postback the session id comes from the hidden RestartControl, which was
                // filled on the first load.
                this.SessionID = this.RestartControl.Text;
            }
            else
            {
                // On the first load the session id is taken from the query string and the session
                // is restored in the same way as in OnPreInit.
                if ((this.Request.QueryString.ToString().IndexOf("+Session=") > -1) && (this.SessionID == string.Empty))
                {
                    this.SessionID = this.Request.QueryString.ToString().Substring(this.Request.QueryString.ToString().IndexOf("+Session="));
                }
                if (((base.Session == null) || (base.Session.Count < 1)) || (this.SessionID.IndexOf(base.Session.SessionID) == -1))
                {
                    SQLSession.RestoreSession(ref this.SessionID, base.Session);
                }
                this.RestartControl.Text = this.SessionID;
            }
            this.SearchLink1.NavigateUrl = "ArchivesWordSearch.aspx?" + this.SessionID;
            this.SearchLink2.NavigateUrl = "ArchivesWordSearch.aspx?" + this.SessionID;
            // The IsDOI flag hides the lexicon choice; updateSearchOptions also skips the lexicon
            // flags when it is set.
            if ((base.Session["IsDOI"] != null) && ((bool) base.Session["IsDOI"]))
            {
                this.DropDownLexicon.Visible = false;
            }
            base.Page.MaintainScrollPositionOnPostBack = true;
            // Setting the master page header goes through a cast to global::MasterPage; any
            // failure here is ignored, and the browser title below is still set.
            try
            {
                this.Master.PageTitleHeader = "Advanced Search";
            }
            catch
            {
            }
            base.Title = "Advanced Search";
            // Session entries "ARParkName" and "DataDirectoryInfo" must be present, because both
            // are used without a null check.
            this.ParkName.Text = base.Session["ARParkName"].ToString();
            this.dataDirectoryInfo = (DataDirectoryInfo) base.Session["DataDirectoryInfo"];
            this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category);
            // Field captions, types and samples are read only when FieldTitle1 is configured;
            // otherwise the markup values stay. A field whose title is empty gets its text box,
            // title and sample hidden.
            if (this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1") != string.Empty)
            {
                this.Title1.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1");
                this.Title2.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle2");
                this.Title3.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle3");
                this.Title4.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle4");
                this.Title5.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle5");
                this.Title6.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle6");
                this.Title7.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle7");
                this.Title8.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle8");
                this.WordType1.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType1");
                this.WordType2.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType2");
                this.WordType3.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType3");
                this.WordType4.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType4");
                this.WordType5.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType5");
                this.WordType6.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType6");
                this.WordType7.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType7");
                this.WordType8.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType8");
                this.Sample1.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample1");
                this.Sample2.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample2");
                this.Sample3.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample3");
                this.Sample4.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample4");
                this.Sample5.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample5");
                this.Sample5.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample5");
                this.Sample6.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample6");
                this.Sample7.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample7");
                this.Sample8.Text = this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample8");
                this.SearchWords1.Visible = this.Title1.Text != string.Empty;
                this.SearchWords2.Visible = this.Title2.Text != string.Empty;
                this.SearchWords3.Visible = this.Title3.Text != string.Empty;
                this.SearchWords4.Visible = this.Title4.Text != string.Empty;
                this.SearchWords5.Visible = this.Title5.Text != string.Empty;
                this.SearchWords6.Visible = this.Title6.Text != string.Empty;
                this.SearchWords7.Visible = this.Title7.Text != string.Empty;
                this.SearchWords8.Visible = this.Title8.Text != string.Empty;
                if (this.Sample1.Text == string.Empty)
                {
                    this.Sample1.Visible = false;
                }
                if (this.Title1.Text == string.Empty)
                {
                    this.Title1.Visible = false;
                }
                if (this.Sample2.Text == string.Empty)
                {
                    this.Sample2.Visible = false;
                }
                if (this.Title2.Text == string.Empty)
                {
                    this.Title2.Visible = false;
                }
                if (this.Sample3.Text == string.Empty)
                {
                    this.Sample3.Visible = false;
                }
                if (this.Title3.Text == string.Empty)
                {
                    this.Title3.Visible = false;
                }
                if (this.Sample4.Text == string.Empty)
                {
                    this.Sample4.Visible = false;
                }
                if (this.Title4.Text == string.Empty)
                {
                    this.Title4.Visible = false;
                }
                if (this.Sample5.Text == string.Empty)
                {
                    this.Sample5.Visible = false;
                }
                if (this.Title5.Text == string.Empty)
                {
                    this.Title5.Visible = false;
                }
                if (this.Sample6.Text == string.Empty)
                {
                    this.Sample6.Visible = false;
                }
                if (this.Title6.Text == string.Empty)
                {
                    this.Title6.Visible = false;
                }
                if (this.Sample7.Text == string.Empty)
                {
                    this.Sample7.Visible = false;
                }
                if (this.Title7.Text == string.Empty)
                {
                    this.Title7.Visible = false;
                }
                if (this.Sample8.Text == string.Empty)
                {
                    this.Sample8.Visible = false;
                }
                if (this.Title8.Text == string.Empty)
                {
                    this.Title8.Visible = false;
                }
            }
            // On every request a sample label shows only when it has text.
            this.Sample1.Visible = this.Sample1.Text != string.Empty;
            this.Sample2.Visible = this.Sample2.Text != string.Empty;
            this.Sample3.Visible = this.Sample3.Text != string.Empty;
            this.Sample4.Visible = this.Sample4.Text != string.Empty;
            this.Sample5.Visible = this.Sample5.Text != string.Empty;
            this.Sample6.Visible = this.Sample6.Text != string.Empty;
            this.Sample7.Visible = this.Sample7.Text != string.Empty;
            this.Sample8.Visible = this.Sample8.Text != string.Empty;
            // Smithsonian and one-level collections always search at item level, so the record
            // level choice is fixed and hidden.
            if ((this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Smithsonian) || (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.OneLevel))
            {
                this.RecordOptions.Text = "Item Level";
                this.RecordOptions.Visible = false;
            }
            // On a postback the picker state is rebound before the click handlers run, so
            // LinkButton1_Click and LinkButton2_Click find bound grids and valid focus indexes.
            if (base.IsPostBack)
            {
                this.LookUpOptionsTable = (ArrayList)base.Session["LookUpOptionsTable"];
                this.restoreSubScreen();
            }
            // The lookup key list is rebuilt from parameters on every request and stored in
            // session again.
            this.LookUpOptionsTable = new ArrayList();
            for (int i = 1; i <= 8; i++)
            {
                this.LookUpOptionsTable.Add(this.redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup" + i.ToString()));
            }
            // Any value other than "use pull down control" (ignoring case) selects the picker
            // screen.
            string tableParameter = this.redInternetFunctions.GetTableParameter("MainSettings", "AdvancedSelectOption");
            if (tableParameter.ToLower() == "use pull down control")
            {
                this.SelectViaScreen = false;
            }
            else
            {
                this.SelectViaScreen = true;
            }
            base.Session["LookUpOptionsTable"] = this.LookUpOptionsTable;
            // A field with no lookup key loses its picker button; a field with a key in pull-down
            // mode gets a filled drop-down list from SetPullDown. This runs on postbacks too.
            if (this.LookUpOptionsTable[0].ToString() == string.Empty)
            {
                this.ASPxButton1.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(1);
            }
            if (this.LookUpOptionsTable[1].ToString() == string.Empty)
            {
                this.ASPxButton2.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(2);
            }
            if (this.LookUpOptionsTable[2].ToString() == string.Empty)
            {
                this.ASPxButton3.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(3);
            }
            if (this.LookUpOptionsTable[3].ToString() == string.Empty)
            {
                this.ASPxButton4.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(4);
            }
            if (this.LookUpOptionsTable[4].ToString() == string.Empty)
            {
                this.ASPxButton5.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(5);
            }
            if (this.LookUpOptionsTable[5].ToString() == string.Empty)
            {
                this.ASPxButton6.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(6);
            }
            if (this.LookUpOptionsTable[6].ToString() == string.Empty)
            {
                this.ASPxButton7.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(7);
            }
            if (this.LookUpOptionsTable[7].ToString() == string.Empty)
            {
                this.ASPxButton8.Visible = false;
            }
            else if (!this.SelectViaScreen)
            {
                this.SetPullDown(8);
            }
            // First-load-only visibility settings. RecordOptions and the lexicon list are hidden
            // unless their setting is "yes", while the other options are hidden only when their
            // setting is "no".
            if (!base.IsPostBack)
            {
                this.Panel1.Visible = false;
                this.redInternetFunctions = new RedInternetFunctions(this.dataDirectoryInfo.Name, this.dataDirectoryInfo.Category);
                if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect").ToLower() != "yes")
                {
                    this.RecordOptions.Visible = false;
                }
                if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions").ToLower() != "yes")
                {
                    this.DropDownLexicon.Visible = false;
                }
                if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowSearchSubjects").ToLower() == "no")
                {
                    this.HyperLink1.Visible = false;
                }
                if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowBrowseByImage").ToLower() == "no")
                {
                    this.CheckImageBrowse.Visible = false;
                }
                if (this.redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize").ToLower() == "no")
                {
                    this.PageSizePrompt.Visible = false;
                    this.PageSizeSelection.Visible = false;
                }
                // Overrides arrive as "Name=Value;Name=Value". Only the text between the first and
                // second "=" is used, so SearchTips spells an equals sign as "<eq>". Names not
                // listed are ignored.
                if (base.Session["AdvancedWordSearchOverrides"] != null)
                {
                    char[] separator = new char[] { ';' };
                    foreach (string str2 in base.Session["AdvancedWordSearchOverrides"].ToString().Split(separator))
                    {
                        char[] chArray2 = new char[] { '=' };
                        string[] strArray = str2.Split(chArray2);
                        string str = strArray[0];
                        if (str != null)
                        {
                            switch (str)
                            {
                                case "HeadingPrompt":
                                    this.ScreenSubHeading.Text = strArray[1];
                                    continue;

                                case "SearchLink1":
                                    this.SearchLink1.Text = strArray[1];
                                    continue;

                                case "SearchLink2":
                                    this.SearchLink2.Text = strArray[1];
                                    continue;

                                case "SearchTips":
                                    this.SearchTips.Text = strArray[1].Replace("<eq>", "=");
                                    continue;
                                case "PageSizePrompt":
                                    this.PageSizePrompt.Text = strArray[1];
                                    break;
                            }
                        }
                    }
                }
            }
            // On the first load the record level comes from session and may be replaced by
            // ResetFields from the RecordOptions index. LoadOrders then clears and refills the
            // sort lists (a list taken from session is rebuilt in place), and updateSearchOptions
            // writes the starting state.
            if (!base.IsPostBack)
            {
                this.mainTable = base.Session["MainTable"].ToString();
                if (base.Session["Sorts"] != null)
                {
                    this.Sorts = (List<string>) base.Session["Sorts"];
                }
                this.ResetFields();
                this.LoadOrders();
                base.Session["Sorts"] = this.Sorts;
                base.Session["Orders"] = this.OrderBy;
                this.updateSearchOptions();
            }
            else
            {
                // Postbacks reuse the sort lists saved on the first load, so the Sort drop-down
                // index still matches OrderBy.
                this.Sorts = (List<string>)base.Session["Sorts"];
                this.OrderBy = (List<StringCollection>)base.Session["Orders"];
            }
            // Saves the session to the SQL store at the end of every load.
            SQLSession.SaveSession(this.SessionID, base.Session);
        }

        protected void PageSizeSelection_TextChanged(object sender, EventArgs e)
        {
            this.updateSearchOptions();
        }

        /// <summary>
        /// Rebinds the picker grids only once the picker has been opened in this session, since
        /// "TableValues" is set only by SetUpSubScreen. The focused indexes are read before the
        /// grids are bound and set again afterwards, keeping selected1 and selected2 in step with
        /// the grids.
        /// </summary>
        private void restoreSubScreen()
        {
            if (base.Session["TableValues"] != null)
            {
                this.SearchField = this.SearchFieldSave.Text;
                this.tableValues = (DataTable) base.Session["TableValues"];
                this.selectedArray = (DataTable) base.Session["SelectedArray"];
                this.selected1.Text = this.ASPxGridView1.FocusedRowIndex.ToString();
                this.selected2.Text = this.ASPxGridView2.FocusedRowIndex.ToString();
                this.ASPxGridView1.DataSource = this.tableValues.DefaultView;
                this.ASPxGridView1.DataBind();
                this.ASPxGridView1.FocusedRowIndex = Convert.ToInt32(this.selected1.Text);
                this.ASPxGridView2.DataSource = this.selectedArray.DefaultView;
                this.ASPxGridView2.DataBind();
                this.ASPxGridView2.FocusedRowIndex = Convert.ToInt32(this.selected2.Text);
            }
        }

        protected void RecordOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.updateSearchOptions();
        }

        /// <summary>
        /// Maps RecordOptions index 1 to GROUP, 2 to SERIES, 3 to FILEUNIT and 4 to LIBRARY for
        /// Smithsonian collections or BIBLIO otherwise. Index 0 or any other index keeps the
        /// mainTable already read from session; the result is stored back in session either way.
        /// </summary>
        protected void ResetFields()
        {
            switch (this.RecordOptions.SelectedIndex)
            {
                case 1:
                    this.mainTable = "GROUP";
                    break;

                case 2:
                    this.mainTable = "SERIES";
                    break;

                case 3:
                    this.mainTable = "FILEUNIT";
                    break;

                case 4:
                    if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Smithsonian)
                    {
                        this.mainTable = "LIBRARY";
                    }
                    else
                    {
                        this.mainTable = "BIBLIO";
                    }
                    break;
            }
            base.Session["MainTable"] = this.mainTable;
        }

        /// <summary>
        /// Switches field controlNumber from a text box to a drop-down list filled with its lookup
        /// values. It does nothing when the field has no lookup key.
        /// </summary>
        private void SetPullDown(int controlNumber)
        {
            this.SubjectName = this.LookUpOptionsTable[controlNumber - 1].ToString();
            if (this.SubjectName == string.Empty)
            {
                return;
            }
            // A blank " " item goes into each list; GetSearchWords trims it to an empty string,
            // and ClearButton_Click selects it to clear a list.
            this.DropDownList1.Items.Add(" ");
            this.DropDownList2.Items.Add(" ");
            this.DropDownList3.Items.Add(" ");
            this.DropDownList4.Items.Add(" ");
            this.DropDownList5.Items.Add(" ");
            this.DropDownList6.Items.Add(" ");
            this.DropDownList7.Items.Add(" ");
            this.DropDownList8.Items.Add(" ");
            switch (controlNumber)
            {
                case 1:
                    this.SearchWords1.Visible = false;
                    this.DropDownList1.Visible = true;
                    this.ASPxButton1.Visible = false;
                    break;

                case 2:
                    this.SearchWords2.Visible = false;
                    this.DropDownList2.Visible = true;
                    this.ASPxButton2.Visible = false;
                    break;

                case 3:
                    this.SearchWords3.Visible = false;
                    this.DropDownList3.Visible = true;
                    this.ASPxButton3.Visible = false;
                    break;

                case 4:
                    this.SearchWords4.Visible = false;
                    this.DropDownList4.Visible = true;
                    this.ASPxButton4.Visible = false;
                    break;

                case 5:
                    this.SearchWords5.Visible = false;
                    this.DropDownList5.Visible = true;
                    this.ASPxButton5.Visible = false;
                    break;

                case 6:
                    this.SearchWords6.Visible = false;
                    this.DropDownList6.Visible = true;
                    this.ASPxButton6.Visible = false;
                    break;

                case 7:
                    this.SearchWords7.Visible = false;
                    this.DropDownList7.Visible = true;
                    this.ASPxButton7.Visible = false;
                    break;

                case 8:
                    this.SearchWords8.Visible = false;
                    this.DropDownList8.Visible = true;
                    this.ASPxButton8.Visible = false;
                    break;
            }
            // The key is cut to 10 characters, as the picker buttons do, before the lookup rows
            // are loaded from the "tblfile" connection.
            if (this.SubjectName.Length > 10)
            {
                this.SubjectName = this.SubjectName.Substring(0, 10);
            }
            this.lookUpData = new LookupData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["tblfile"];
            this.lookUpData.LoadByLookupKey(this.SubjectName);
            foreach (DataRow row in this.lookUpData.DefaultView.Table.Rows)
            {
                // Each value is wrapped in double quotes, so a lookup value Boston becomes the
                // list item "\"Boston\"".
                string text = "\"" + row["tbl_value"].ToString() + "\"";
                switch (controlNumber)
                {
                    case 1:
                        this.DropDownList1.Items.Add(text);
                        break;

                    case 2:
                        this.DropDownList2.Items.Add(text);
                        break;

                    case 3:
                        this.DropDownList3.Items.Add(text);
                        break;

                    case 4:
                        this.DropDownList4.Items.Add(text);
                        break;

                    case 5:
                        this.DropDownList5.Items.Add(text);
                        break;

                    case 6:
                        this.DropDownList6.Items.Add(text);
                        break;

                    case 7:
                        this.DropDownList7.Items.Add(text);
                        break;

                    case 8:
                        this.DropDownList8.Items.Add(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Prepares the picker for the field chosen by an ASPxButton click: it parses the chosen
        /// values out of the field's text, loads the remaining lookup values, stores both tables in
        /// session and binds the two grids with focus on their first rows.
        /// </summary>
        private void SetUpSubScreen()
        {
            this.lookUpData = new LookupData();
            this.lookUpData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["tblfile"];
            this.selected1.Text = "0";
            this.selected2.Text = "0";
            string.Concat(this.Request.QueryString.ToString().Split(new char[] { '+' }));
            this.SearchFieldSave.Text = this.SearchField;
            if (this.selectedStringValues == null)
            {
                this.selectedStringValues = "";
            }
            this.selectedArray = new DataTable();
            this.selectedArray.Columns.Add("TableValue");
            this.selectedArray.DefaultView.Sort = "TableValue";
            // Collects text between pairs of double quotes. "\"Boston\" or \"Salem\"" gives Boston
            // and then Salem, and the " or " between them is ignored. A value is kept only when
            // isValid accepts it, and text without any quote gives no chosen values.
            if (this.selectedStringValues.IndexOf("\"") > -1)
            {
                bool flag = false;
                string str2 = "";
                for (int i = 0; i < this.selectedStringValues.Length; i++)
                {
                    if (flag)
                    {
                        if (this.selectedStringValues.Substring(i, 1) == "\"")
                        {
                            if (this.isValid(str2))
                            {
                                DataRow row = this.selectedArray.DefaultView.Table.NewRow();
                                row["TableValue"] = str2;
                                this.selectedArray.DefaultView.Table.Rows.Add(row);
                                flag = false;
                            }
                            str2 = "";
                        }
                        else
                        {
                            str2 = str2 + this.selectedStringValues.Substring(i, 1);
                        }
                    }
                    else if (this.selectedStringValues.Substring(i, 1) == "\"")
                    {
                        flag = true;
                    }
                }
            }
            // LoadLookUp must run after selectedArray is built, because it leaves out values that
            // are already chosen.
            this.LoadLookUp();
            // Stored so restoreSubScreen can rebind the same tables on later postbacks.
            base.Session["TableValues"] = this.tableValues;
            base.Session["SelectedArray"] = this.selectedArray;
            this.ASPxGridView1.DataSource = this.tableValues.DefaultView;
            this.ASPxGridView1.DataBind();
            this.ASPxGridView1.FocusedRowIndex = Convert.ToInt32(this.selected1.Text);
            this.ASPxGridView2.DataSource = this.selectedArray.DefaultView;
            this.ASPxGridView2.DataBind();
            this.ASPxGridView2.FocusedRowIndex = Convert.ToInt32(this.selected2.Text);
        }

        protected void Sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.updateSearchOptions();
        }

        protected void DropDownLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.updateSearchOptions();
        }

        /// <summary>
        /// Adds a caption and its column list at the same index; "group_nbr+series_nbr" becomes the
        /// two columns group_nbr and series_nbr.
        /// </summary>
        protected void SortUpdate(string sortKey, string caption)
        {
            StringCollection strings = new StringCollection();
            strings = RedString.SplitToCollection(sortKey, "+");
            this.Sorts.Add(caption);
            this.OrderBy.Add(strings);
        }

        /// <summary>
        /// Adds a sort only when sortKey names an index view of the current table, using that
        /// view's own column list; dataDirectoryInfo must contain an entry for mainTable.
        /// </summary>
        protected void SortUpdate2(string sortKey, string caption)
        {
            if (this.dataDirectoryInfo[this.mainTable].IndexViewData[sortKey] != null)
            {
                StringCollection orderBy = this.dataDirectoryInfo[this.mainTable].IndexViewData[sortKey].OrderBy;
                this.Sorts.Add(caption);
                this.OrderBy.Add(orderBy);
            }
        }

        /// <summary>
        /// Writes everything the results page reads from session. It runs on the first load, on
        /// every option change and before the search redirect.
        /// </summary>
        private void updateSearchOptions()
        {
            this.fullSearchField = this.buildQuery();
            base.Session["SearchWords"] = this.fullSearchField;
            base.Session["RecordsPerPage"] = this.PageSizeSelection.Text;
            base.Session["RecordOptions"] = this.RecordOptions.Text;
            // For "All Levels" the MainTable entry is left as it was; any other choice sets it
            // from the text through GetTableForLevel.
            if (this.RecordOptions.Text.ToUpper().IndexOf("ALL LEVELS") == -1)
            {
                base.Session["MainTable"] = this.GetTableForLevel();
            }
            // Each lexicon level sets all six term flags, each one more than the level before;
            // "broad lexicon assistance" turns on the narrow, proper and variant terms. Text that
            // matches no level leaves the flags unchanged.
            if ((base.Session["IsDOI"] == null) || !((bool) base.Session["IsDOI"]))
            {
                switch (this.DropDownLexicon.SelectedValue.ToLower())
                {
                    case "no lexicon assistance":
                        base.Session["NarrowTerms"] = CheckState.Unchecked;
                        base.Session["BroaderTerms"] = CheckState.Unchecked;
                        base.Session["ProperTerms"] = CheckState.Unchecked;
                        base.Session["RelatedTerms"] = CheckState.Unchecked;
                        base.Session["AssociatedTerms"] = CheckState.Unchecked;
                        base.Session["VariantTerms"] = CheckState.Unchecked;
                        break;

                    case "minimal lexicon assistance":
                        base.Session["NarrowTerms"] = CheckState.Unchecked;
                        base.Session["BroaderTerms"] = CheckState.Unchecked;
                        base.Session["ProperTerms"] = CheckState.Checked;
                        base.Session["RelatedTerms"] = CheckState.Unchecked;
                        base.Session["AssociatedTerms"] = CheckState.Unchecked;
                        base.Session["VariantTerms"] = CheckState.Unchecked;
                        break;

                    case "broad lexicon assistance":
                        base.Session["NarrowTerms"] = CheckState.Checked;
                        base.Session["BroaderTerms"] = CheckState.Unchecked;
                        base.Session["ProperTerms"] = CheckState.Checked;
                        base.Session["RelatedTerms"] = CheckState.Unchecked;
                        base.Session["AssociatedTerms"] = CheckState.Unchecked;
                        base.Session["VariantTerms"] = CheckState.Checked;
                        break;

                    case "broader lexicon assistance":
                        base.Session["NarrowTerms"] = CheckState.Checked;
                        base.Session["BroaderTerms"] = CheckState.Checked;
                        base.Session["ProperTerms"] = CheckState.Checked;
                        base.Session["RelatedTerms"] = CheckState.Unchecked;
                        base.Session["AssociatedTerms"] = CheckState.Unchecked;
                        base.Session["VariantTerms"] = CheckState.Checked;
                        break;

                    case "broadest lexicon assistance":
                        base.Session["NarrowTerms"] = CheckState.Checked;
                        base.Session["BroaderTerms"] = CheckState.Checked;
                        base.Session["ProperTerms"] = CheckState.Checked;
                        base.Session["RelatedTerms"] = CheckState.Checked;
                        base.Session["AssociatedTerms"] = CheckState.Checked;
                        base.Session["VariantTerms"] = CheckState.Checked;
                        break;
                }
            }
            base.Session["Sorts"] = this.Sorts;
            base.Session["Orders"] = this.OrderBy;
            // The selected index is saved next to the sort lists, so it names the same entry in
            // Sorts and Orders.
            base.Session["SelectedSortIndex"] = this.Sort.SelectedIndex;
            base.Session["UseImageBrowse"] = this.CheckImageBrowse.Checked;
        }

        /// <summary>
        /// Typed text wins; when the text box is blank the drop-down value is used instead. Both
        /// are trimmed, so the blank " " item gives "". Field numbers outside 1 to 8 give "".
        /// </summary>
        private string GetSearchWords(int fieldNumber)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (!(this.SearchWords1.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList1.Text.Trim();
                    }
                    return this.SearchWords1.Text.Trim();

                case 2:
                    if (!(this.SearchWords2.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList2.Text.Trim();
                    }
                    return this.SearchWords2.Text.Trim();

                case 3:
                    if (!(this.SearchWords3.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList3.Text.Trim();
                    }
                    return this.SearchWords3.Text.Trim();

                case 4:
                    if (!(this.SearchWords4.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList4.Text.Trim();
                    }
                    return this.SearchWords4.Text.Trim();

                case 5:
                    if (!(this.SearchWords5.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList5.Text.Trim();
                    }
                    return this.SearchWords5.Text.Trim();

                case 6:
                    if (!(this.SearchWords6.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList6.Text.Trim();
                    }
                    return this.SearchWords6.Text.Trim();

                case 7:
                    if (!(this.SearchWords7.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList7.Text.Trim();
                    }
                    return this.SearchWords7.Text.Trim();

                case 8:
                    if (!(this.SearchWords8.Text.Trim() != string.Empty))
                    {
                        return this.DropDownList8.Text.Trim();
                    }
                    return this.SearchWords8.Text.Trim();
            }
            return "";
        }

        /// <summary>
        /// Matches words in the record level text in a fixed order, so "File Unit Level" gives
        /// FILEUNIT and "Item Level" gives LIBRARY for Smithsonian collections or BIBLIO otherwise.
        /// Text that matches none of them gives GROUP.
        /// </summary>
        private string GetTableForLevel()
        {
            if (this.RecordOptions.Text.ToUpper().IndexOf("COLLECTION") > -1)
            {
                return "GROUP";
            }
            if (this.RecordOptions.Text.ToUpper().IndexOf("SERIES") > -1)
            {
                return "SERIES";
            }
            if (this.RecordOptions.Text.ToUpper().IndexOf("FILE") > -1)
            {
                return "FILEUNIT";
            }
            if (this.RecordOptions.Text.ToUpper().IndexOf("ITEM") > -1)
            {
                if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Smithsonian)
                {
                    return "LIBRARY";
                }
                return "BIBLIO";
            }
            return "GROUP";
        }

        /// <summary>
        /// Joins the chosen values as quoted terms in table row order rather than the sorted view,
        /// so rows Salem then Boston give "\"Salem\" or \"Boston\"". An empty selection writes ""
        /// into the field, and a CurrentFieldNumber outside "1" to "8" writes nothing.
        /// </summary>
        private void getSearchValue()
        {
            string str = "";
            foreach (DataRow row in this.selectedArray.DefaultView.Table.Rows)
            {
                str = str + "\"" + row["TableValue"].ToString() + "\" or ";
            }
            if (str.EndsWith(" or "))
            {
                str = str.Substring(0, str.Length - 4);
            }
            switch (this.CurrentFieldNumber.Text)
            {

                case "1":
                    this.SearchWords1.Text = str;
                    break;


                case "2":
                    this.SearchWords2.Text = str;
                    break;


                case "3":
                    this.SearchWords3.Text = str;
                    break;


                case "4":
                    this.SearchWords4.Text = str;
                    break;


                case "5":
                    this.SearchWords5.Text = str;
                    break;


                case "6":
                    this.SearchWords6.Text = str;
                    break;


                case "7":
                    this.SearchWords7.Text = str;
                    break;


                case "8":
                    this.SearchWords8.Text = str;
                    break;
            }
        }

        /// <summary>
        /// Typed view of the master page, used by Page_Load to set PageTitleHeader; the cast fails
        /// when the master page is of another type.
        /// </summary>
        public global::MasterPage Master =>
            ((global::MasterPage) base.Master);
    }
}
