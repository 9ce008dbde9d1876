/*
 * Lists the distinct values of a chosen subject column from the collection's main table, one page
 * at a time, in a grid. Each request first recovers the session: an ID carried in the query string
 * after "+Session=" is used to restore state through SQLSession when the live session is empty or
 * does not match, and on postbacks the ID comes from the hidden RestartControl. The first load
 * builds the subject list from "BrowseSubjects" table parameters, caches it in Session and runs a
 * browse that issues a SELECT DISTINCT and binds the result to ASPxGridView1. Every request then
 * writes the lexicon options to Session and saves the session back through SQLSession.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using System.Drawing.Printing;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.RedInternet;
using QuateNor;

public partial class BrowseSubjectFields : System.Web.UI.Page
{
    
    /// <summary>
    /// Taken from Session["DataDirectoryInfo"]; supplies the name and category for
    /// RedInternetFunctions, the collection style and the connection strings keyed by table name.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    private string entityTable;
    private LookupData lookUpData = null;
    private EntitiesInfo EntityDataTable;
    private DataTable browseData;
    private string mainTable;
    private DataTable browseFields;
    private ImagingData images;
    private string StartWithString;
    private string RecordsPerPage;
    private string CollectionsStyle;
    /// <summary>
    /// Read from Session on the first load, copied into PageTopID, then reset to zero both here and
    /// in Session, so a qualifier applies to one load only.
    /// </summary>
    private int startWithQualifier;
    private RedInternetFunctions redInternetFunctions;
    private bool allowImageContextMenu;
    private string selectedField;
    /// <summary>
    /// Holds the query string from "+Session=" to its end, marker included; it is matched by
    /// containment against Session.SessionID.
    /// </summary>
    private string SessionID = "";
    
    /// <summary>
    /// A new page instance is created for each request, so this starts empty every time and the
    /// first updateSubject call of a request always reads the subject again.
    /// </summary>
    private string SaveSubjects = "";


    

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // Example: the query string "x=1+Session=abc" gives SessionID "+Session=abc". The value is
        // taken only while SessionID is still empty.
        if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && this.SessionID == string.Empty)
            this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));

        // Restores when there is no session state, the session is empty, or the carried ID does
        // not contain the current ASP.NET session ID; RestoreSession may rewrite SessionID through
        // the ref argument.
        if (Session == null || Session.Count < 1 || this.SessionID.IndexOf(Session.SessionID) == -1)
        {
            SQLSession.RestoreSession(ref this.SessionID, Session);
        }

        // Set the current Page's Master Page to the Master Page that's in our Session.
        if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != string.Empty)
        {
            // MasterPageFile can only be assigned during or before PreInit, which is why this is
            // done here rather than in Page_Load.
            this.MasterPageFile = Session["MasterPage"].ToString();
        }
    }
    
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // grab the session First
        if (!IsPostBack)
        {
            // grab the session ID from the query string or if it's not 
            // there grab the hidden value from the form
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && this.SessionID == string.Empty)
                this.SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));

            if (Session == null || Session.Count < 1 || this.SessionID.IndexOf(Session.SessionID) == -1)
            {
                SQLSession.RestoreSession(ref this.SessionID, Session);
            }

            // write the current session ID to the hidden control.
            this.RestartControl.Text = this.SessionID;
        }
        else
        {
            // get the session ID from the hidden control
            this.SessionID = this.RestartControl.Text;
        }
 
        // Keeps the scroll position across postbacks triggered by the paging buttons and
        // dropdowns.
        this.Page.MaintainScrollPositionOnPostBack = true;

        if (!IsPostBack)
        {
            Title = "Browse Subjects";
            // Any exception from setting the master page header is swallowed, so the page still
            // loads when that header cannot be set.
            try { this.Master.PageTitleHeader = "Browse Subjects"; } catch { }
            // Must run before BuildFieldsTable, which needs the redInternetFunctions instance
            // created here.
            RestoreSessionParameters();

            if (Session["RecordsPerPage"] != null)
                PageSizeSelection.Text = Session["RecordsPerPage"].ToString();

            if (Session["StartWith"] != null)
                StartWith.Text = Session["StartWith"].ToString();

            // Get the quantifier flag and reset it to zero.
            if (Session["StartWithQualifier"] != null)
                startWithQualifier = (int)Session["StartWithQualifier"];
            else
                startWithQualifier = 0;

            // use the qualifier as the current lookup id
            PageTopID.Text = startWithQualifier.ToString();
            startWithQualifier = 0;
            Session["StartWithQualifier"] = 0;

            BuildFieldsTable();
            // Caching the subject table lets later postbacks get it back through
            // RestoreSessionParameters without reading the table parameters again.
            Session["BrowseSubjects"] = browseFields;
            this.DoBrowse("FORWARD");
        }
        else
            RestoreSessionParameters();
        
        // Runs on every request, first load and postback alike, so the lexicon flags in Session
        // always follow the dropdown.
        SetWordOptions();

        SaveSessionParameters();

        //send session back to Server.
        SQLSession.SaveSession(this.SessionID, Session);
    }


    private void SaveSessionParameters()
    {
    }

    /// <summary>
    /// Rebuilds per-request state from Session. ParkName, MainTable and DataDirectoryInfo must be
    /// present: a missing key makes ToString or the property access throw. ContextMenu falls back
    /// to true only when its value cannot be converted.
    /// </summary>
    private void RestoreSessionParameters()
    {
        ParkName.Text = Session["ParkName"].ToString();

        mainTable = Session["MainTable"].ToString();
        dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        this.redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

        CollectionsStyle = dataDirectoryInfo.CollectionStyle.ToString();

        entityTable = "TBLFILE";

        EntityDataTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
        // The connection string is looked up with the main table name as the key.
        EntityDataTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];

        //allow Context Menu on and off
        try { allowImageContextMenu = Convert.ToBoolean(Session["ContextMenu"]); }
        catch { allowImageContextMenu = true; }
        browseFields = (DataTable)Session["BrowseSubjects"];

        images = new ImagingData();

        SystemOptions.Initialize();
    }

    /// <summary>
    /// Stores the raw text in Session, then converts it with Convert.ToInt16, so non-numeric text
    /// throws FormatException and values above 32767 overflow. Example: "25" gives a page size of
    /// 25, while "0" or "-3" gives 1 and rewrites the box to "1".
    /// </summary>
    private void updatePageSize()
    {
        Session["RecordsPerPage"] = PageSizeSelection.Text;
        string temp = Convert.ToString(PageSizeSelection.Text).Trim();
        char ch = System.Convert.ToChar("0");
        temp = temp.PadLeft(3, ch);

        if (Convert.ToInt16(PageSizeSelection.Text) > 0)
        {
            this.BrowseGrid.PageSize = Convert.ToInt16(PageSizeSelection.Text);
        }
        else
        {
            this.BrowseGrid.PageSize = 1; // 1 record is the minimum
            PageSizeSelection.Text = "1";
        }

    }
    /// <summary>
    /// Recomputes selectedField only when the dropdown value differs from SaveSubjects. The
    /// dropdown index doubles as the row index into browseFields, which holds because
    /// BuildFieldsTable adds each item and its row in the same loop step. Example: selecting the
    /// second item reads SubjectTable from row 1.
    /// </summary>
    private void updateSubject()
    {
        // the selected index has changed. browfieldGrid has subject rows.browsedata is holding data(entire column of the subject).
        if (this.SaveSubjects != SubjectType.SelectedValue)
        {

            if (browseFields == null || browseFields.DefaultView == null)
            {
                BuildFieldsTable();
            }

            this.SaveSubjects = this.SubjectType.SelectedValue;

            int index = SubjectType.SelectedIndex;

            SubjectHeading.Text = "Subject Headings: " + SubjectType.SelectedValue;

            // Get the table name from the browseFields table.

            selectedField = browseFields.DefaultView[index]["SubjectTable"].ToString();
        }
    }

    /// <summary>
    /// Moves a typed start value into PageTopText, resets PageTopID to "0" and clears the box, so
    /// each start value is used once.
    /// </summary>
    private void updateStartWith()
    {
        if (StartWith.Text.Length > 0)
        {
            PageTopText.Text = StartWith.Text;
            PageTopID.Text = "0";
            StartWith.Text = "";
        }
    }

    /// <summary>
    /// Returns the script text "return true" or "return false" depending on allowImageContextMenu.
    /// </summary>
    public string GetContextMenu()
    {
        if (allowImageContextMenu)
            return "return true";
        else
            return "return false";
    }

    /// <summary>
    /// Doubles every closing bracket so the name stays inside T-SQL [ ] delimiters; "a]b" becomes
    /// "a]]b". A null input is returned as null.
    /// </summary>
    private static string EscapeIdentifier(string name)
    {
        return name == null ? name : name.Replace("]", "]]");
    }

    /// <summary>
    /// Loads the distinct values of the selected column in sorted order but binds nothing to a
    /// grid.
    /// </summary>
    private void DoBrowse(int recordID)
    {
        updateSubject();

        EntityDataTable.MasterEntity.LoadFromSql("SELECT DISTINCT [" + EscapeIdentifier(selectedField) + "] FROM [" + EscapeIdentifier(mainTable) + "] ORDER BY [" + EscapeIdentifier(selectedField) + "]", null, CommandType.Text);
    }

    /// <summary>
    /// Order matters: updateSubject sets selectedField before the query uses it. The values are
    /// converted to nvarchar(100) under the alias a, so the grid receives one column named a,
    /// sorted by its text form.
    /// </summary>
    private void DoBrowse(string Direction)
    {
        updatePageSize();
        updateSubject();
        updateStartWith();
        EntityDataTable.MasterEntity.LoadFromSql("SELECT DISTINCT [a] = convert(nvarchar(100), [" + EscapeIdentifier(selectedField) + "])  FROM [" + EscapeIdentifier(mainTable) + "] ORDER BY [a]", null, CommandType.Text);
        
        ASPxGridView1.DataSource = EntityDataTable.MasterEntity.DefaultView;
        ASPxGridView1.DataBind();
    }

    /// <summary>
    /// Stores RecordOptions, then, unless IsDOI is true, maps the lowercased lexicon choice to six
    /// CheckState flags: none clears all, minimal sets Proper, broad sets Narrow, Proper and
    /// Variant, broader adds Broader, broadest sets all six. An unmatched value leaves the earlier
    /// flags as they were.
    /// </summary>
    private void SetWordOptions()
    {
        Session["RecordOptions"] = RecordOptions.Text;

        if (Session["IsDOI"] == null || (bool)Session["IsDOI"] == false)
        {
            switch (DropDownLexicon.SelectedValue.ToLower())
            {
                case "no lexicon assistance":
                    Session["NarrowTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["ProperTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["VariantTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "minimal lexicon assistance":

                    Session["NarrowTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["VariantTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "broad lexicon assistance":

                    Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["BroaderTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                    break;
                case "broader lexicon assistance":

                    Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["BroaderTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["RelatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Unchecked;
                    Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                    break;
                case "broadest lexicon assistance":

                    Session["NarrowTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["BroaderTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["ProperTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["RelatedTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["AssociatedTerms"] = System.Windows.Forms.CheckState.Checked;
                    Session["VariantTerms"] = System.Windows.Forms.CheckState.Checked;
                    break;

            }
        }

    }

    /// <summary>
    /// Copies the ID and value of the first and last lookUpData rows into the page top and bottom
    /// controls. It hides both previous buttons when the page top equals the table top, and both
    /// next buttons when the page bottom equals the table bottom. The view needs at least one row.
    /// </summary>
    private void SetPageTopBottom()
    {

        this.PageTopID.Text = lookUpData.DefaultView[0]["LookupID"].ToString();
        this.PageTopText.Text = lookUpData.DefaultView[0]["tbl_value"].ToString();

        this.PageBottomID.Text = lookUpData.DefaultView[lookUpData.DefaultView.Count - 1]["LookupID"].ToString();
        this.PageBottomText.Text = lookUpData.DefaultView[lookUpData.DefaultView.Count - 1]["tbl_value"].ToString();

        if (TableTopID.Text.Trim() == PageTopID.Text.Trim())
        {
            this.PreviousPageButton.Visible = false;
            this.PreviousPageButton1.Visible = false;
        }
        else
        {
            this.PreviousPageButton.Visible = true;
            this.PreviousPageButton1.Visible = true;
        }

        if (TableBottomID.Text.Trim() == PageBottomID.Text.Trim())
        {
            this.NextPageButton.Visible = false;
            this.NextPageButton1.Visible = false;
        }
        else
        {
            this.NextPageButton.Visible = true;
            this.NextPageButton1.Visible = true;
        }
        
    }

    private void FindTopandBottom(string selectedField)
    {
        
    }

    /// <summary>
    /// Uses BrowseGrid.Rows.Count as the index of the current lookUpData row; this points at the
    /// row being built only while the grid is still adding rows. It emits one HTML table row of
    /// label and value for each browseFields row.
    /// </summary>
    public string BuildBrowseLine()
    {

        int currentControl = this.BrowseGrid.Rows.Count;

        if (currentControl == -1)
            return "";

        string ret = "<table>";
        for (int i = 0; i < browseFields.DefaultView.Count; i++)
        {

            ret += "<tr>";

            ret += "<td>" + browseFields.DefaultView[i]["FieldLabel"].ToString() + "</td>";
            ret += "<td>" + lookUpData.DefaultView[currentControl][browseFields.DefaultView[i]["FieldName"].ToString()].ToString() + "</td>";

            ret += "</tr>";

        }
        ret += "</table>";

        return ret;
    }

    /// <summary>
    /// Returns an empty string when seq is at or past the number of browseFields rows.
    /// </summary>
    public string GetLabel(int seq)
    {
        if (browseFields.DefaultView.Count <= seq)
        {
            return "";
        }

        string alabel = browseFields.DefaultView[seq]["FieldLabel"].ToString();
        return alabel;

    }

    /// <summary>
    /// Picks the results page from the collection style and passes the row value as the query, with
    /// spaces turned into "&amp;&amp;" and the session marker appended. Example: "Old Mill" with
    /// "+Session=abc" gives "SearchResults.aspx?Old&amp;&amp;Mill+Session=abc".
    /// </summary>
    public string GetURL()
    {
        SessionID = this.RestartControl.Text;
        int currentControl = this.BrowseGrid.Rows.Count;

        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.CollectionTable)
            return "ArchivesAllLevelsResults.aspx?" + lookUpData.DefaultView[currentControl]["tbl_value"].ToString().Replace(" ", "&&") + this.SessionID;
        else
            return "SearchResults.aspx?" + lookUpData.DefaultView[currentControl]["tbl_value"].ToString().Replace(" ", "&&") + this.SessionID;
    
    }

    /// <summary>
    /// Uses the same row index rule as BuildBrowseLine and replaces an empty value with a fixed
    /// placeholder text.
    /// </summary>
    public string GetSubject()
    {
        int currentControl = this.BrowseGrid.Rows.Count;

        string aSubject = lookUpData.DefaultView[currentControl]["tbl_value"].ToString();

        if (aSubject == string.Empty)
        {
            aSubject = "No description available";
        }

        return aSubject;

    }

    public string GetTblDesc()
    {
        int currentControl = this.BrowseGrid.Rows.Count;

        string aDesc = lookUpData.DefaultView[currentControl]["tbl_mem"].ToString();

        return aDesc;

    }

     /// <summary>
     /// Reads parameters Subject1, Subject2 and so on until one is empty or does not split into
     /// exactly two parts on ':'. For "SUBJ_PLACE:Places" the dropdown shows "Places" and the row
     /// stores "SUBJ_PLACE" as its SubjectTable. Selecting index 0 then fixes selectedField to the
     /// first subject.
     /// </summary>
     private void BuildFieldsTable()
     {
         SubjectType.Items.Clear();

         this.browseFields = new DataTable("subjects");
         this.browseFields.Columns.Add("SubjectLabel");
         this.browseFields.Columns.Add("SubjectTable");

         int i = 1;
         while (true)
         {
             string temp = redInternetFunctions.GetTableParameter("BrowseSubjects", "Subject" + i.ToString());
             if (temp == string.Empty) break;
             string[] fieldInfo = temp.Split(':');
             if (fieldInfo.Length != 2) break;

             SubjectType.Items.Add(fieldInfo[1]);

             this.AddFieldRow(fieldInfo[1], fieldInfo[0]);
             i++;
         }

         SubjectType.SelectedIndex = 0;
         this.updateSubject();
     }

     /// <summary>
     /// Adds the row through the view's underlying table; the caller passes the part after the
     /// colon as the label and the part before it as the column name.
     /// </summary>
     private void AddFieldRow(string fieldLabel, string fieldName)
     {
         DataRow aRow = this.browseFields.DefaultView.Table.NewRow();
         aRow["SubjectLabel"] = fieldLabel;
         aRow["SubjectTable"] = fieldName;

         this.browseFields.DefaultView.Table.Rows.Add(aRow);
     }

     private void NextPage_Click(object sender, EventArgs e)
     {
         
     }

     /// <summary>
     /// The bottom of the current page becomes the new top. StartWith is cleared first so
     /// updateStartWith does not replace that top during DoBrowse.
     /// </summary>
     protected void NextPage()
     {
         PageTopText.Text = PageBottomText.Text;
         PageTopID.Text = PageBottomID.Text;
         StartWith.Text = "";
         this.DoBrowse("FORWARD");
         SaveSessionParameters();
     }

     protected void PreviousPage()
     {
         StartWith.Text = "";
         this.DoBrowse("BACKWARD");
         SaveSessionParameters();
     }

     /// <summary>
     /// Both pairs of next and previous buttons, top and bottom, share the same NextPage and
     /// PreviousPage logic.
     /// </summary>
     protected void NextPageButton_Click(object sender, EventArgs e)
     {
         NextPage();
     }
     protected void PreviousPageButton_Click(object sender, EventArgs e)
     {
         PreviousPage();
     }
     protected void PreviousPageButton1_Click(object sender, EventArgs e)
     {
         PreviousPage();
     }
     protected void NextPageButton1_Click(object sender, EventArgs e)
     {
         NextPage();
     }

     /// <summary>
     /// Uses the same Rows.Count index as the other row helpers and returns that row's key column.
     /// </summary>
     public string GetRecordID()
     {
         int currentControl = this.BrowseGrid.Rows.Count;

         return lookUpData.DefaultView[currentControl]["tbl_key"].ToString();
     }

     /// <summary>
     /// Runs the browse again from the current controls; any text in StartWith is used as the new
     /// page top by updateStartWith.
     /// </summary>
     protected void Button1_Click(object sender, EventArgs e)
     {
         this.DoBrowse("FORWARD");
     }

     /// <summary>
     /// Only copies the start text; the new subject itself is applied by updateSubject when the
     /// next browse runs.
     /// </summary>
     protected void SubjectType_SelectedIndexChanged(object sender, EventArgs e)
     {
         PageTopText.Text = StartWith.Text;
     }

     /// <summary>
     /// Each of these handlers re-applies SetWordOptions after its control changes, so the lexicon
     /// flags in Session stay in step with the current selections.
     /// </summary>
     protected void TextRecordsPer_TextChanged(object sender, EventArgs e)
     {
         SetWordOptions();
     }

     protected void RecordOptions_SelectedIndexChanged(object sender, EventArgs e)
     {
         SetWordOptions();
     }

     protected void DropDownLexicon_SelectedIndexChanged(object sender, EventArgs e)
     {
         SetWordOptions();
     }
}
