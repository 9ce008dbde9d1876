/*
 * Serves an ASP.NET page that shows an archive hierarchy as a flat, indented grid of collections,
 * series, file units and items held in an ArchivesHierDataSet. On the first request the page
 * recovers the session, loads the top-level records and keeps the dataset in
 * Session["TreeDataSet"]; later requests rebind that same dataset. The public Get helpers read the
 * row at the position given by GridView1.Rows.Count and build its icon, title, link and tooltip.
 * The tooltip text carries the level, archival number and row position, which the click handlers
 * parse back. Expanding a node queries its children and merges them under the parent's record id,
 * and collapsing deletes the rows linked below it.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using MyGeneration.dOOdads;
using QuateNor;
using DevExpress.Web.ASPxEditors;

public class ArchivesHierResults : System.Web.UI.Page
{
  private int NodeID = 0;
  private DataTable nodeStructure;
  private Alvavik.BusinessHybrid.Archives.GroupData groupData;
  private DataDirectoryInfo dataDirectoryInfo;
  private TreeNode TopNode, selectedNode;
  private ArchivesHierDataSet treeDataSet;
  public ArchivesHierDataSet.ArchivesTreeRow TreeRow;
  /// <summary>
  /// Holds the query-string text from "+Session=" to its end, so the marker itself is kept; it is
  /// appended to outgoing links and carried across postbacks in RestartControl.
  /// </summary>
  private string SessionID = "";
  /// <summary>
  /// Filled by GetDeleteParentIds as "EntityTableName;Record_id" strings, then consumed by
  /// DeleteOneRecord.
  /// </summary>
  private ArrayList deleteKeys;
  protected Label ParkName;
  /// <summary>
  /// Carries SessionID between postbacks, since the field is reset on every request.
  /// </summary>
  protected TextBox RestartControl;
  protected GridView GridView1;
  /// <summary>
  /// Holds the grid row position as text; Page_Load converts it back into GridView1.SelectedIndex
  /// on postback.
  /// </summary>
  protected TextBox SelectedID;
  protected TextBox PageBottomText;
  protected TextBox PageTopID;
  protected TextBox PageBottomID;
  protected TextBox TableBottomID;
  protected TextBox TableTopID;
  #region protected void OnPreInit(EventArgs e)
  protected override void OnPreInit(EventArgs e)
  {
      base.OnPreInit(e);
      // Example: a query string ending "x+Session=abc" gives SessionID "+Session=abc"; the check
      // against String.Empty keeps a value already set.
      if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == String.Empty)
        SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
      // The session is restored whenever it is empty or the stored marker text does not contain
      // the current session id, which includes the case where SessionID is still empty.
      if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
          QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
      // MasterPageFile can only be assigned during PreInit, so the master chosen for the session
      // must be applied here rather than in Page_Load.
      if (Session["MasterPage"] != null && Session["MasterPage"].ToString() != String.Empty)
          this.MasterPageFile = Session["MasterPage"].ToString();
  }
  #endregion

  #region protected void Page_Load(object sender, EventArgs e)
  protected void Page_Load(object sender, EventArgs e)
  {
    if (this.IsPostBack == false)
    {
      if (Request.QueryString.ToString().IndexOf("+Session=") > -1 && SessionID == String.Empty)
        SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
      if (Session == null || Session.Count < 1 || SessionID.IndexOf(Session.SessionID) == -1)
        QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
      // Stashing the id in a text box lets the postback branch below recover it without the query
      // string.
      RestartControl.Text = SessionID;
    }
    else
    {
        SessionID = RestartControl.Text;
    }
    this.Page.MaintainScrollPositionOnPostBack = true;
    // The Master property casts to ArchivesMasterPage and throws if the master page is missing or
    // of another type; the empty catch lets the page load regardless.
    try { this.Master.PageTitleHeader = "Hierarchical Browse"; }
    catch { }
    this.Title = "Hierarchical Browse";
    // Must run before LoadData, which reads dataDirectoryInfo for its connection strings.
    RestoreSessionValues();
      if (IsPostBack == false)
      {
          // A dataset already in Session with rows is reused, so a return to this page (including
          // the anchor redirect after a click) keeps the expanded rows instead of reloading only
          // the roots.
          if (treeDataSet == null || treeDataSet.ArchivesTree.DefaultView.Count == 0)
          {
              LoadData();
              GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
              GridView1.DataBind();
              SelectedID.Text = "0";
          }
          else
          {
              GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
              SelectedID.Text = "0";
              GridView1.DataBind();
           }
      }
      else
      {
          // Restores the selection saved by ImageButton1_Click; a non-numeric SelectedID text
          // would make Convert.ToInt32 throw.
          GridView1.SelectedIndex = Convert.ToInt32(SelectedID.Text);
      }
    SQLSession.SaveSession(SessionID, Session);
  }
  #endregion

  #region private void RestoreSessionValues()
  private void RestoreSessionValues()
  {
    // Throws NullReferenceException if "ParkName" is absent from the session.
    ParkName.Text = Session["ParkName"].ToString();
    dataDirectoryInfo = (DataDirectoryInfo)Session["DataDirectoryInfo"];
    treeDataSet = (ArchivesHierDataSet)Session["TreeDataSet"];
    if (treeDataSet != null)
        treeDataSet.ArchivesTree.DefaultView.Sort = "ArchivalNbr, Record_id";
  }
  #endregion

  #region private void BuildNodeData()
  private void BuildNodeData()
  {
    // Each call appends one row of (parent, id, title, link); the root uses parent -1.
    // NewNodeStructure must have created the table first.
    CreateRoot(-1, 0, "park", "link");
    CreateRoot(0, 1, "group1", "link");
    CreateRoot(0, 2, "group2", "link");
    CreateRoot(1, 3, "series1", "link");
    CreateRoot(1, 4, "series2", "link");
    CreateRoot(2, 5, "series3", "link");
    CreateRoot(2, 6, "root", "link");
  }
  #endregion
  #region private void NewNodeStructure()
  private void NewNodeStructure()
  {
    nodeStructure = new DataTable("nodeStructure");
    nodeStructure.DefaultView.Table.Columns.Add("ParentID", typeof(int));
    nodeStructure.DefaultView.Table.Columns.Add("ItemID", typeof(int));
    nodeStructure.DefaultView.Table.Columns.Add("Title");
    nodeStructure.DefaultView.Table.Columns.Add("Link");
    // DataView sort column names are matched without regard to case, so "parentid" sorts on
    // ParentID.
    nodeStructure.DefaultView.Sort = "parentid";
  }
  #endregion
  #region private void CreateRoot(int parentid, int nodeID, string title, string link)
  private void CreateRoot(int parentid, int nodeID, string title, string link)
  {
    DataRow theRow = nodeStructure.DefaultView.Table.NewRow();
    theRow["ParentID"] = parentid;
    theRow["ItemID"] = nodeID;
    theRow["Title"] = title;
    theRow["Link"] = link;
    nodeStructure.DefaultView.Table.Rows.Add(theRow);
  }
  #endregion
  #region private void DrawTree()
  private void DrawTree()
  {
    NodeID = 0;
  }
  #endregion
  #region protected void PreviousPageButton_Click(object sender, EventArgs e)
  protected void PreviousPageButton_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region protected void NextPageButton_Click(object sender, EventArgs e)
  protected void NextPageButton_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region protected void ShowSpecialInterest_Click(object sender, EventArgs e)
  protected void ShowSpecialInterest_Click(object sender, EventArgs e)
  {

  }
  #endregion
  #region protected void ClearSpecialInterestButton_Click(object sender, EventArgs e)
  protected void ClearSpecialInterestButton_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region protected void PreviousPageButton1_Click(object sender, EventArgs e)
  protected void PreviousPageButton1_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region protected void NextPageButton1_Click(object sender, EventArgs e)
  protected void NextPageButton1_Click(object sender, EventArgs e)
  {
  }
  #endregion

  #region public string GetIcon(object theRowView)
  /// <summary>
  /// Gets the correct icon to display
  /// </summary>
  /// <param name="theRowView"></param>
  /// <returns></returns>
  public string GetIcon(object theRowView)
  {
    // Levels 0 to 3 each get their own icon; any other level, including negative ones, falls to
    // the level-3 icon.
    DataRowView ourRowView = (DataRowView)theRowView;
    int ourLevelInt = Convert.ToInt32(ourRowView.Row["ArchiveLevel"]);
    string icon;
    switch (ourLevelInt)
    {
      case 0:
        icon = "icon136.gif";
        break;
      case 1:
        icon = "icon137.gif";
        break;
      case 2:
        icon = "icon138.gif";
        break;
      case 3:
        icon = "icon139.gif";
        break;
      default:
        icon = "icon139.gif";
        break;
    }
    return icon;
  }
  #endregion
  #region public string GetLabel()
  public string GetLabel()
  {
    // The number matches the anchor fragment that ImageButton1_Click redirects to, so the page
    // scrolls back to the clicked row.
    string label = "#Label" + GridView1.Rows.Count.ToString();
    return label;
  }
  #endregion
  #region public string GetImageFile()
  public string GetImageFile()
  {
    // The count of rows already in the grid is used as the view position of the row being
    // produced; it must be below DefaultView.Count or the indexer throws.
    int index = GridView1.Rows.Count;
    int ourLevelInt = Convert.ToInt32(treeDataSet.ArchivesTree.DefaultView[index]["ArchiveLevel"]);
    string iconFile;
    switch (ourLevelInt)
    {
      case 0:
        iconFile = "icon136.gif";
        break;
      case 1:
        iconFile = "icon137.gif";
        break;
      case 2:
        iconFile = "icon138.gif";
        break;
      case 3:
        iconFile = "icon139.gif";
        break;
      default:
        iconFile = "icon139.gif";
        break;
    }
    return iconFile;
  }
  #endregion
  #region public string GetToolTip(object theRowView)
  public string GetToolTip(object theRowView)
  {
    DataRowView ourRowView = (DataRowView)theRowView;
    string ToolTip = "";
    string foundRow;

    foundRow=GetTableText(ourRowView.Row["ArchiveLevel"].ToString());
    // The "[number]" part is the format that Expand and Collapse parse. Example: level "1", number
    // " S7 ", title "Minutes" gives "Expand Series [S7]Minutes".
    ToolTip = "Expand " + foundRow + " [" + ourRowView.Row["ArchivalNbr"].ToString().Trim() + "]" + ourRowView.Row["Title"].ToString().Trim();
    return ToolTip;
  }
  #endregion
  #region public string GetToolTipTitle()
  public string GetToolTipTitle()
  {
    int index = GridView1.Rows.Count;
    string ToolTip = "";
      // The prefix follows the Expanded flag (Expanded gives "Collapse ", Collapsed gives "Expand
      // ", NoSub gives "No sub-items ", anything else gives nothing), and "~" plus the row
      // position is appended for ImageButton1_Click to parse. Example: row 4, level 2, Collapsed,
      // number "F3", title "Letters" gives "Expand File Unit [F3]Letters~4".
      ToolTip = ((object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "Expanded")) ? "Collapse " : ((object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "Collapsed")) ? "Expand " : ((object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "NoSub")) ? "No sub-items " : ""))) + GetTableText(treeDataSet.ArchivesTree.DefaultView[index]["ArchiveLevel"].ToString()) + " [" + treeDataSet.ArchivesTree.DefaultView[index]["ArchivalNbr"].ToString().Trim() + "]" + treeDataSet.ArchivesTree.DefaultView[index]["Title"].ToString().Trim() + "~" + index;

      return ToolTip;
  }
  #endregion
  #region GetTitle(object theRowView)
  public string GetTitle(object theRowView)
  {
    DataRowView ourRowView = (DataRowView)theRowView;
    int levelInt = Convert.ToInt32(ourRowView.Row["ArchiveLevel"]);
    // Indentation is twelve dashes per level: level 2 gives 24 dashes before "[number]title",
    // while level 0 or below gets none.
    int addSpaces = levelInt * 12;
    string addTitle = "";
    addTitle = "[" +
      ourRowView.Row["ArchivalNbr"] +
      "]" +
      ourRowView.Row["Title"].ToString();
    if (addSpaces <= 0)
      return addTitle;
    else
      return "".PadLeft(addSpaces, '-') + addTitle;
  }
  #endregion
  #region GetArchivalTitle
  public string GetArchivalTitle()
  {
    int index = GridView1.Rows.Count;
    int levelInt = Convert.ToInt32(treeDataSet.ArchivesTree.DefaultView[index]["ArchiveLevel"]);
    // Same twelve-dashes-per-level indent as GetTitle, but read from the view row at the grid's
    // current row count instead of a passed row.
    int addSpaces = levelInt * 12;
    string addTitle = "";
    addTitle = "[" +
      treeDataSet.ArchivesTree.DefaultView[index]["ArchivalNbr"] +
      "]" +
      treeDataSet.ArchivesTree.DefaultView[index]["Title"].ToString();
    if (addSpaces <= 0)
      return addTitle;
    else
      return "".PadLeft(addSpaces, '-') + addTitle;
  }
  #endregion
  #region GetLinkURL
  public string GetLinkURL()
  {
    // SessionID is re-read from the text box because the helper may run before Page_Load has set
    // the field on this request.
    SessionID = RestartControl.Text;
    int index = GridView1.Rows.Count;
    string hRef = "";
    // Example: record 42 at level 1 gives "ArchivesShowItem.aspx?42-SERIES" followed by the
    // "+Session=" text, so the next page receives the same marker that OnPreInit looks for.
    hRef = "ArchivesShowItem.aspx?" + treeDataSet.ArchivesTree.DefaultView[index]["Record_id"] + "-" +
    GetTableName(treeDataSet.ArchivesTree.DefaultView[index]["ArchiveLevel"].ToString()) +
    SessionID;
    return hRef;
  }
  #endregion
  #region GetPlusMinus
  public string GetPlusMinus()
  {
    int index = GridView1.Rows.Count;
    // Level-3 rows get a blank image whatever their Expanded flag; an unknown flag value falls
    // through to the plus image.
    if (object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["ArchiveLevel"].ToString(), "3"))
      return "blank.jpg";
    if (object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "Expanded"))
      return "minus.gif";
    if (object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "Collapsed"))
      return "plus.gif";
    if (object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"].ToString(), "NoSub"))
      return "blank.jpg";
    return "plus.gif";

  }
  #endregion
  #region private int Expand(string tipToolText, int rowNumber)
  private int Expand(string tipToolText, int rowNumber)
  {
    // The text before the first "[" names the level and the text up to "]" is the archival number.
    // Example: "Collapse Series [A.1]Minutes~3" gives tableName "Collapse Series ", levelNbr "A.1"
    // and unTableName "SERIES"; the title after "]" is never examined.
    string tableName = tipToolText.Substring(0, tipToolText.IndexOf("["));
    string levelNbr = tipToolText.Substring(tipToolText.IndexOf("[") + 1);
    string unTableName = UnTranslateTable(tableName);
    levelNbr = levelNbr.Substring(0, levelNbr.IndexOf("]"));
    // The flag is set before the children are merged, so the rebind inside GetSubRecords already
    // shows this row as expanded.
    treeDataSet.ArchivesTree.DefaultView[rowNumber]["Expanded"] = "Expanded";
    return GetSubRecords(unTableName, levelNbr, rowNumber);
  }
  #endregion
  #region private void Collapse(string tipToolText)
  private void Collapse(string tipToolText)
  {
    string tableName = tipToolText.Substring(0, tipToolText.IndexOf("["));
    string levelNbr = tipToolText.Substring(tipToolText.IndexOf("[") + 1);
    string unTableName = UnTranslateTable(tableName);
    levelNbr = levelNbr.Substring(0, levelNbr.IndexOf("]"));
    RemoveSubRecords(unTableName, levelNbr);
  }
  #endregion
  #region private string UnTranslateTable(string tableText)
  private string UnTranslateTable(string tableText)
  {
    // Inverts GetTableText by keyword search, so the Expand or Collapse prefix does not matter;
    // "Item", "No sub-items" or any unmatched text maps to BIBLIO.
    if (tableText.IndexOf("Collection") > -1)
      return "GROUP";
    else if (tableText.IndexOf("Series") > -1)
      return "SERIES";
    else if (tableText.IndexOf("File") > -1)
      return "FILEUNIT";
    else
      return "BIBLIO";
  }
  #endregion
  #region private void GetDeleteParentIds(int ParentID, string TableName)
  private void GetDeleteParentIds(int ParentID, string TableName)
  {
    // Each recursive call overwrites the shared RowFilter, so the caller's filter is saved and
    // restored before returning; that keeps the loop below iterating over the caller's children.
    string originalRowFilter = treeDataSet.ArchivesTree.DefaultView.RowFilter;
    treeDataSet.ArchivesTree.DefaultView.RowFilter =
      "ParentID = '" + ParentID.ToString() + "' and ParentTableName = '" + TableName + "'";
    for (int i = 0; i < treeDataSet.ArchivesTree.DefaultView.Count; i++)
    {
      DataRow row = treeDataSet.ArchivesTree.DefaultView[i].Row;
      // Descendants are collected before the row itself, so deeper rows appear earlier in
      // deleteKeys.
      GetDeleteParentIds((int)row["Record_id"], row["EntityTableName"].ToString());
      // Deletion is deferred to DeleteOneRecord because deleting here would shift the positions of
      // the filtered view being iterated.
      deleteKeys.Add(row["EntityTableName"].ToString().Trim() + ";" + row["Record_id"].ToString().Trim());
    }
    treeDataSet.ArchivesTree.DefaultView.RowFilter = originalRowFilter;
  }
  #endregion
  #region private void DeleteOneRecord(string deleteKey)
  private void DeleteOneRecord(string deleteKey)
  {
    string retKey = deleteKey.Substring(0, deleteKey.IndexOf(";"));
    string retRecordID = deleteKey.Substring(deleteKey.IndexOf(";") + 1);
    treeDataSet.ArchivesTree.DefaultView.RowFilter =
      "EntityTableName='" + retKey + "' and Record_id = " + retRecordID;
    // Assumes the filter matches at least one row; an empty view makes index 0 throw. The filter
    // is then cleared to "" rather than restored.
    treeDataSet.ArchivesTree.DefaultView[0].Delete();
    treeDataSet.ArchivesTree.DefaultView.RowFilter = "";
  }
  #endregion
  #region private void RemoveSubRecords(string tableName, string levelNbr)
  private void RemoveSubRecords(string tableName, string levelNbr)
  {
    int i;
    int parentRecord_id = -1;
    for (i = 0; i < treeDataSet.ArchivesTree.DefaultView.Count; i++)
    {
      // Matches the first view row whose ArchivalNbr equals levelNbr exactly, without trimming; if
      // none matches, nothing is deleted.
      if (treeDataSet.ArchivesTree.DefaultView[i]["ArchivalNbr"].ToString() ==
        levelNbr)
      {
        parentRecord_id = (int)treeDataSet.ArchivesTree.DefaultView[i]["Record_id"];
        break;
      }
    }
    deleteKeys = new ArrayList();
    if (parentRecord_id > -1)
      GetDeleteParentIds(parentRecord_id, tableName);
    foreach (string deleteKey in deleteKeys)
      DeleteOneRecord(deleteKey);
  }
  #endregion
  #region private int GetSubRecords(string tableName, string levelNbr)
  private int GetSubRecords(string tableName, string levelNbr, int rowNumber)
  {
    int myMaster_RecordID;
    int theirCount = 0;
    // Each branch is a separate if, and the three table codes do not contain one another, so at
    // most one branch runs; BIBLIO matches none and returns 0.
    if (tableName.IndexOf("GROUP") > -1)
    {
      // The parent key is the first non-deleted row with this archival number; -1 if none exists.
      myMaster_RecordID =  GetRecordID(levelNbr);
      SeriesData sda = new SeriesData();
      sda.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.SERIES.ToString()];
      sda.AddDefaultTreeColumns();
      // A collection's children are its series, its file units and its items, queried by group
      // number alone.
      sda.LoadByGroupNbr(levelNbr, ArchivesChildrenToGet.AllSeries, true);
      theirCount += sda.RowCount;
      sda.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "GROUP");
      FileUnitData dtblfileunit = new FileUnitData();
      dtblfileunit.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.FILEUNIT.ToString()];
      dtblfileunit.AddDefaultTreeColumns();
      dtblfileunit.LoadByOnlyGroupNbr(levelNbr, true);
      theirCount += dtblfileunit.RowCount;
      dtblfileunit.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "GROUP");
      BiblioData bda = new BiblioData();
      bda.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.BIBLIO.ToString()];
      bda.AddDefaultTreeColumns();
      bda.LoadByOnlyGroupNbr(levelNbr, true);
      theirCount += bda.RowCount;
      bda.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "GROUP");
      // The dataset is stored back in Session and the grid rebound after every expansion so the
      // new rows appear at once.
      Session["TreeDataSet"] = treeDataSet;
      GridView1.DataSource = null;
      GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
      GridView1.DataBind();
    }
    if (tableName.IndexOf("SERIES") > -1)
    {
      myMaster_RecordID= GetRecordID(levelNbr);
      // do the FILEUNITs
      FileUnitData dtblfileunit = new FileUnitData();
      dtblfileunit.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.FILEUNIT.ToString()];
      dtblfileunit.AddDefaultTreeColumns();
      // Series and file-unit children are keyed by the Group_Nbr, Series_Nbr and FileUnit_Nbr
      // values of the clicked row, so rowNumber must be that row's position in the sorted view.
      dtblfileunit.LoadByGroupSeriesNbr(treeDataSet.ArchivesTree.DefaultView[rowNumber]["Group_Nbr"].ToString(),
        treeDataSet.ArchivesTree.DefaultView[rowNumber]["Series_Nbr"].ToString(), true);
      theirCount += dtblfileunit.RowCount;
      dtblfileunit.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "SERIES");
      BiblioData bda = new BiblioData();
      bda.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.BIBLIO.ToString()];
      bda.AddDefaultTreeColumns();
      bda.LoadByOnlyGroupNbrAndSeriesNbr(treeDataSet.ArchivesTree.DefaultView[rowNumber]["Group_Nbr"].ToString(),
        treeDataSet.ArchivesTree.DefaultView[rowNumber]["Series_Nbr"].ToString(), true);
      theirCount += bda.RowCount;
      bda.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "SERIES");
      Session["TreeDataSet"] = treeDataSet;
      GridView1.DataSource = null;
      GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
      GridView1.DataBind();
    }
    if (tableName.IndexOf("FILEUNIT") > -1)
    {
      myMaster_RecordID = GetRecordID(levelNbr);
      BiblioData bda = new BiblioData();
      bda.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.BIBLIO.ToString()];
      bda.AddDefaultTreeColumns();
      bda.LoadByGroupSeriesFileUnitNbr(
        treeDataSet.ArchivesTree.DefaultView[rowNumber]["Group_Nbr"].ToString(),
        treeDataSet.ArchivesTree.DefaultView[rowNumber]["Series_Nbr"].ToString(),
        treeDataSet.ArchivesTree.DefaultView[rowNumber]["FileUnit_Nbr"].ToString(), true);
      theirCount += bda.RowCount;
      bda.MergeIntoArchivesTreeData(treeDataSet, myMaster_RecordID, "FILEUNIT");
      Session["TreeDataSet"] = treeDataSet;
      GridView1.DataSource = null;
      GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
      GridView1.DataBind();
    }
    return theirCount;
  }
  #endregion
  #region private int GetRecordID(string levelNbr)
  private int GetRecordID(string levelNbr)
  {
    for (int i = 0; i < treeDataSet.ArchivesTree.Count; i++)
    {
      // Scans the underlying table rather than the filtered or sorted view; rows already marked
      // deleted are skipped, and the archival number is compared after trimming.
      if (treeDataSet.ArchivesTree[i].RowState != DataRowState.Deleted && object.Equals(levelNbr, treeDataSet.ArchivesTree[i]["ArchivalNbr"].ToString().Trim()))
        return Convert.ToInt32(treeDataSet.ArchivesTree[i]["Record_id"]);
    }
    return -1;
  }
  #endregion
  #region public void LoadData()
  public void LoadData()
  {
    treeDataSet = new ArchivesHierDataSet();
    treeDataSet.ArchivesTree.Columns.Add("Expanded");
    // New rows start as "Collapsed", which GetPlusMinus turns into a plus image.
    treeDataSet.ArchivesTree.Columns["Expanded"].DefaultValue = "Collapsed";
    treeDataSet.ArchivesTree.Columns.Add("ParentTable");
    DataColumn[] PrimaryKeyColumns = new DataColumn[2];
    PrimaryKeyColumns[0] = treeDataSet.ArchivesTree.ArchivalNbrColumn;
    PrimaryKeyColumns[1] = treeDataSet.ArchivesTree.Record_idColumn;
    treeDataSet.ArchivesTree.DefaultView.Sort = "ArchivalNbr, Record_id";
    // Merged rows are keyed on archival number plus record id.
    treeDataSet.ArchivesTree.PrimaryKey = PrimaryKeyColumns;
    GroupData groupData = new GroupData();
    groupData.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.GROUP.ToString()];
    // Groups use LoadAllTreeData, while series, file units and items load only their root records.
    groupData.LoadAllTreeData(true);
    SeriesData sd = new SeriesData();
    sd.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.SERIES.ToString()];
    sd.AddDefaultTreeColumns();
    sd.LoadRootRecords();
    FileUnitData dtblfileunit = new FileUnitData();
    dtblfileunit.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.FILEUNIT.ToString()];
    dtblfileunit.AddDefaultTreeColumns();
    dtblfileunit.LoadRootRecords();
    BiblioData biblioData = new BiblioData();
    biblioData.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.BIBLIO.ToString()];
    biblioData.AddDefaultTreeColumns();
    biblioData.LoadRootRecords();
    // Root records of every level are merged with parent -1, so they all appear at the top of the
    // tree.
    groupData.MergeIntoArchivesTreeData(treeDataSet, -1, "GROUP");
    sd.MergeIntoArchivesTreeData(treeDataSet, -1, "SERIES");
    dtblfileunit.MergeIntoArchivesTreeData(treeDataSet, -1, "FILEUNIT");
    biblioData.MergeIntoArchivesTreeData(treeDataSet, -1, "BIBLIO");
    // The new dataset replaces any earlier one in Session.
    Session["TreeDataSet"] = treeDataSet;
  }
  #endregion 
  #region protected void ExpandNode(TreeNode expandNode)
  /// <summary>
  /// Toggles the expanded state of each child node of the node passed
  /// </summary>
  protected void ExpandNode(TreeNode expandNode)
  {
    foreach (TreeNode node in expandNode.ChildNodes)
    {
      // Expanded is a nullable bool; reading Value throws if a child's state was never set.
      if (node.Expanded.Value == true)
        node.Expanded = false;
      else
        node.Expanded = true;
    }
  }
  #endregion
  #region protected void CollapseNode(TreeNode collapseNode)
  /// <summary>
  /// Toggles the expanded state of the node passed
  /// </summary>
  /// <param name="collapseNode"></param>
  protected void CollapseNode(TreeNode collapseNode)
  {
    // Same toggle as ExpandNode, but on the node itself; Expanded must have a value.
    if (collapseNode.Expanded.Value == true)
      collapseNode.Expanded = false;
    else
      collapseNode.Expanded = true;
  }
  #endregion
  #region TreeEvents 
  protected void TreeView1_TreeNodeExpanded(object sender, TreeNodeEventArgs e)
  {
  }

  protected void TreeView1_TreeNodeCheckChanged(object sender, TreeNodeEventArgs e)
  {

  }

  protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
  {
    // Reloads the roots, discarding any expanded rows held in the previous dataset.
    LoadData();
  }
  protected void TreeView1_TreeNodeDataBound(object sender, TreeNodeEventArgs e)
  {

  }

  protected void TreeView1_TreeNodeCollapsed(object sender, TreeNodeEventArgs e)
  {

  }
  #endregion 
  #region public string GetDisplayTitle (ArchivesHierDataSet.ArchivesTreeRow row)
  public string GetDisplayTitle(ArchivesHierDataSet.ArchivesTreeRow row)
  {
    string retVal = "";
    // Unlike GetTitle, neither the number nor the title is trimmed, and there is no indentation.
    retVal = "[" + row["ArchivalNbr"].ToString() + "]" +  row["Title"];
    return retVal;
  }
  #endregion 
  #region private string GetTableName(string level)
  private string GetTableName(string level)
  {
    // Levels map 0 to GROUP, 1 to SERIES, 2 to FILEUNIT, and anything else, including 3, to
    // BIBLIO; these codes are the ones GetSubRecords and UnTranslateTable use.
    if (object.Equals(level, "0"))
      return "GROUP";
    else if (object.Equals(level, "1"))
      return "SERIES";
    else if (object.Equals(level, "2"))
      return "FILEUNIT";
    else
      return "BIBLIO";
  }
  #endregion
  #region private string GetTableText(string level)
  private string GetTableText(string level)
  {
      // Display labels for the same levels; UnTranslateTable converts them back to table codes by
      // keyword.
      if (object.Equals(level, "0"))
      return "Collection";
    else if (object.Equals(level, "1"))
        return "Series";
    else if (object.Equals(level, "2"))
        return "File Unit";
      else
        return "Item";
  }
  #endregion
  #region public ArchivesMasterPage Master
  /// <summary>
  /// Using Master as type ArchivesMasterPage allows us to use Master.method to call the
  /// properties of the masterpage.
  /// </summary>
  public ArchivesMasterPage Master
  {
    get
    {
      // Hides Page.Master so callers get the typed master; the cast throws if the page uses
      // another master.
      return (ArchivesMasterPage)base.Master;
    }
  }
  #endregion
  
  /// <summary>
  /// KeyName and TableName hold the same column names that the delete keys are built from.
  /// </summary>
  public string KeyName = "Record_id";
  public string TableName = "EntityTableName";
  public string RecordTitle = "MyLevelNbr";
  protected void ASPxButton1_Click1(object sender, EventArgs e)
  {   
    ASPxButton thePlus = (ASPxButton)sender;
    // Only the Expand direction loads rows, and it always passes view position 1; the other branch
    // changes the tooltip text only.
    if (thePlus.ToolTip.StartsWith("Expand"))
    {
      thePlus.ToolTip = thePlus.ToolTip.Replace("Expand", "Collapse");
      Expand(thePlus.ToolTip, 1);
    }
    else
      thePlus.ToolTip = thePlus.ToolTip.Replace("Collapse", "Expand");
  }
  protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
  {
    ImageButton thePlus = (ImageButton)sender;
    // The row position is the number after "~" that GetToolTipTitle appended.
    int index = Convert.ToInt32(thePlus.ToolTip.Substring(thePlus.ToolTip.IndexOf("~")+1));
    // The decision uses the row's stored flag, not the tooltip prefix, so a tooltip out of step
    // with the data cannot reverse the action.
    if (object.Equals(treeDataSet.ArchivesTree.DefaultView[index]["Expanded"], "Collapsed"))
    {
      thePlus.ToolTip = thePlus.ToolTip.Replace("Expand", "Collapse");
      Expand(thePlus.ToolTip, index);
      treeDataSet.ArchivesTree.DefaultView[index]["Expanded"] = "Expanded";
    }
    else
    {
      // Removes the descendant rows; the clicked row itself keeps its place and only its flag
      // changes.
      Collapse(thePlus.ToolTip);
      treeDataSet.ArchivesTree.DefaultView[index]["Expanded"]="Collapsed";
    }
    // Saved so the next postback reselects this row in Page_Load.
    SelectedID.Text = index.ToString();
    GridView1.DataSource = null;
    GridView1.DataSource = treeDataSet.ArchivesTree.DefaultView;
    GridView1.DataBind();
    GridView1.SelectedIndex = index;
    // Response.Redirect ends the current response; the GET that follows rebinds the dataset from
    // Session and jumps to the "#Label" anchor built by GetLabel.
    Response.Redirect("ArchivesHierResults.aspx#Label" + index.ToString());
  }
}
