/*
 * A WinForms settings control that saves collection or archive settings and closes its form,
 * reloads a tab's data when it is selected, and edits which collection and archive directories
 * appear in the public search menu and its mobile menu. It also rewrites the Web Module's
 * toolkit.xml for the current directory. The directory grid is bound to the AllDirectories table,
 * and its check boxes are read back when the menu is saved. The two menu settings rows are queried
 * once, on first use during LoadAllDirectories, and kept in redInernetData2 and redInernetData3.
 * Saving the menu then updates those same cached rows.
 */
using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;


namespace Alvavik.WinUIHybrid.Controls
  {
  public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl
    {

    /// <summary>
    /// Saves the collection settings without asking, then closes the hosting form.
    /// </summary>
    private void LinkSaveClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      SaveAllCollections();

      // FindForm returns the form that holds this control, so closing it closes the whole settings
      // window.
      Form frm = this.FindForm();
      frm.Close();
      }


    /// <summary>
    /// Archive counterpart of LinkSaveClose: saves the archive settings without asking, then closes
    /// the form.
    /// </summary>
    private void LinkARSaveClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {

      SaveAllArchives();

      Form frm = this.FindForm();
      frm.Close();
      }

    private void LinkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {

      // The prompt appears only when DidAnyThingChange reports edits, and the settings are saved
      // only if the user answers Yes.
      if (DidAnyThingChange() && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
        SaveAllCollections();

      // The flag is cleared whether the user saved or declined, before the form is closed.
      changesMade = false;

      Form frm = this.FindForm();
      frm.Close();
      }

    /// <summary>
    /// Archive counterpart of LinkClose: checks ARDidAnyThingChange and calls SaveAllArchives
    /// instead of the collection methods.
    /// </summary>
    private void LinkARClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {

      // If the user made any changes, ask if he want to save them

      if (ARDidAnyThingChange() && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
        SaveAllArchives();

      // Cleared whatever the user answered, so the change flag is reset before the form closes.
      changesMade = false;

      Form frm = this.FindForm();
      frm.Close();


      }




    /// <summary>
    /// Called by the host when the form closes. Collections and archives are checked separately, so
    /// the user can be asked the save question twice, once for each set.
    /// </summary>
    public void FormClosing()
      {

      // If the user made any changes, ask if he want to save them
      if (DidAnyThingChange() && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
        SaveAllCollections();

      // Runs even if the collection prompt was declined, because archive edits are tracked on
      // their own.
      if (ARDidAnyThingChange() && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
        SaveAllArchives();

      }

    /// <summary>
    /// Empty handler; tab changes are handled in SelectedPageChanged below.
    /// </summary>
    private void ConfigurePublicSearchTabControl_Click(object sender, EventArgs e)
      {
      }



    /// <summary>
    /// Prepares the archive tab. Pending collection edits are offered for saving first, because the
    /// tab switch leaves the collection page.
    /// </summary>
    private void Archives4_Click()
      {


      
      // If the user made any changes, ask if he want to save them
      if (DidAnyThingChange() && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
        SaveAllCollections();

      // The scope list is rebuilt from scratch, so repeated tab switches do not add duplicate
      // entries.
      ARScope.Items.Clear();
      ARScope.Items.Add("Global");
      ARScope.Items.Add("Directory");
      ARDirectory.Items.Clear();

      // Fills the directory drop-down with archive directories, in Name order through the sorted
      // DefaultView.
      databaseMetadata.LoadByCategory("Archives");
      databaseMetadata.Sort = "Name";
      for (int i = 0; i < databaseMetadata.DefaultView.Count; i++)
        {
        ARDirectory.Items.Add(databaseMetadata.DefaultView[i]["Name"].ToString());
        }

      // An empty ARDirectory.Text means no directory is selected, so there is nothing to reload.
      if (ARDirectory.Text != string.Empty)
        {
        // The flag is set only for the duration of the reload call and reset as soon as
        // NewARDirectory returns.
        autoChangeActionDisabled = true;
        NewARDirectory(false);
        autoChangeActionDisabled = false;
        }


      }




    /// <summary>
    /// Page index 0 is the collections page and index 1 is the archives page. Both the collection
    /// and archive checked flags are reset before the chosen page reloads its data.
    /// </summary>
    private void ConfigurePublicSearchTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
      {
      if (ConfigurePublicSearchTabControl.SelectedTabPageIndex == 0)
        {
        alreadyChecked = false;
        alreadyCheckedAR = false;
        Collections_Click();
        }

      if (ConfigurePublicSearchTabControl.SelectedTabPageIndex == 1)
        {
        alreadyCheckedAR = false;
        alreadyChecked = false;
        Archives4_Click();
        }


      }



    #region LoadAllDirectories

    /// <summary>
    /// Builds the grid data: one row for every collection directory, then one for every archive
    /// directory. Each row's two check boxes are preset from the saved menu settings. The grid's
    /// edits go into AllDirectories, which GetCheckedDirs and GetCheckedMobileDirs read later.
    /// </summary>
    private void LoadAllDirectories()
      {

      // The table is recreated on each call, so directories added since the last visit appear and
      // earlier unsaved check-box edits are discarded.
      AllDirectories = new System.Data.DataTable("AllDirectories");
      AllDirectories.Columns.Add("DirectoryCaption");
      AllDirectories.Columns.Add("DirectoryName");
      AllDirectories.Columns.Add("DirectoryType");
      AllDirectories.Columns.Add("IncludeDirectory", typeof(bool));
      AllDirectories.Columns.Add("IncludeMobile", typeof(bool));


      // load all collection directories
      DatabaseMetadata databaseCollections = new DatabaseMetadata();
      // Uses the same database as the control's own metadata object.
      databaseCollections.ConnectionString = this.databaseMetadata.ConnectionString;
      databaseCollections.LoadByCategory("collections");

      // IncludeDirectory and IncludeMobileDirectory are called here for every row. On the first
      // call they load and cache the two menu settings rows that linkUpdate later saves.
      foreach (System.Data.DataRow dr in databaseCollections.DefaultView.Table.Rows)
        {
        System.Data.DataRow dr2 = AllDirectories.DefaultView.Table.NewRow();
        dr2["DirectoryCaption"] = dr["Caption"].ToString();
        dr2["DirectoryName"] = dr["Name"].ToString();
        dr2["DirectoryType"] = dr["Category"].ToString();
        dr2["IncludeDirectory"] = IncludeDirectory(dr["Name"].ToString());
        dr2["IncludeMobile"] = IncludeMobileDirectory(dr["Name"].ToString());
        AllDirectories.DefaultView.Table.Rows.Add(dr2);
        }


      // load all archive directories
      databaseCollections.LoadByCategory("archives");

      // Same row mapping as the collections loop, now over the archive directories.
      foreach (System.Data.DataRow dr in databaseCollections.DefaultView.Table.Rows)
        {
        System.Data.DataRow dr2 = AllDirectories.DefaultView.Table.NewRow();
        dr2["DirectoryCaption"] = dr["Caption"].ToString();
        dr2["DirectoryName"] = dr["Name"].ToString();
        dr2["DirectoryType"] = dr["Category"].ToString();
        dr2["IncludeDirectory"] = IncludeDirectory(dr["Name"].ToString());
        dr2["IncludeMobile"] = IncludeMobileDirectory(dr["Name"].ToString());
        AllDirectories.DefaultView.Table.Rows.Add(dr2);
        }
      // Sorting shows collections and archives grouped by category, but it affects only the view.
      // The underlying rows keep their insertion order.
      AllDirectories.DefaultView.Sort = "DirectoryType, DirectoryName";
      // Binding to DefaultView means check-box edits in the grid change the AllDirectories rows
      // directly.
      gridAllDirectories.DataSource = AllDirectories.DefaultView;

      }



    /// <summary>
    /// Directory data is reloaded each time the page that holds the grid is entered.
    /// </summary>
    private void WelcomeDirectories_Enter(object sender, EventArgs e)
      {

      LoadAllDirectories();

      }



    /// <summary>
    /// Decides whether a directory is checked in the public search menu. The menu is the "Settings"
    /// text of the global row whose SettingType is "directories".
    /// </summary>
    bool IncludeDirectory(string dirName)
      {
      // The query runs only on the first call; later calls and linkUpdate reuse the cached rows.
      if (redInernetData2 == null)
        {
        redInernetData2 = new RedInternetData();
        redInernetData2.ConnectionString = databaseMetadata.ConnectionString;
        redInernetData2.Where.DirectoryName.Value = "global";
        redInernetData2.Where.DirectoryName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData2.Where.CollectionStyle.Value = "global";
        redInernetData2.Where.CollectionStyle.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData2.Where.CollectionStyle.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        redInernetData2.Where.SettingType.Value = "directories";
        redInernetData2.Where.SettingType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData2.Where.SettingType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        redInernetData2.Query.Load();
        }

      if (redInernetData2.DefaultView.Count == 0)
        {
        return true; // The global menu is empty, so all directories are allowed. In this case, the function should return True.
        }

      // Case-insensitive substring test. For example, the stored text "Directories=Art/Coins/"
      // becomes "directories=art/coins/", which contains "coins", so "Coins" returns true. Any
      // text that merely contains the name also matches.
      string dirs = redInernetData2.DefaultView[0]["Settings"].ToString().ToLower();
      if (dirs.IndexOf(dirName.ToLower()) > -1)
        return true;

      return false;
      }

    /// <summary>
    /// Mobile counterpart of IncludeDirectory, reading the row whose SettingType is
    /// "mobiledirectories".
    /// </summary>
    bool IncludeMobileDirectory(string dirName)
      {
      if (redInernetData3 == null)
        {
        redInernetData3 = new RedInternetData();
        redInernetData3.ConnectionString = databaseMetadata.ConnectionString;
        redInernetData3.Where.DirectoryName.Value = "global";
        redInernetData3.Where.DirectoryName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData3.Where.CollectionStyle.Value = "global";
        redInernetData3.Where.CollectionStyle.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData3.Where.CollectionStyle.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        redInernetData3.Where.SettingType.Value = "mobiledirectories";
        redInernetData3.Where.SettingType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        redInernetData3.Where.SettingType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        redInernetData3.Query.Load();
        }

      // Unlike the main menu, a missing mobile row means no directory is included.
      if (redInernetData3.DefaultView.Count == 0)
        {
        return false;
        }

      string dirs = redInernetData3.DefaultView[0]["Settings"].ToString().ToLower();
      if (dirs.IndexOf(dirName.ToLower()) > -1)
        return true;

      return false;
      }



    /// <summary>
    /// Saves the grid's check boxes into the two global menu rows. It relies on LoadAllDirectories
    /// having already filled redInernetData2 and redInernetData3 through the Include methods.
    /// </summary>
    private void linkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      // No stored row yet, so a new one is created with the same key values that the
      // IncludeDirectory query filters on, which lets the next load find it.
      if (redInernetData2.DefaultView.Count == 0)
        {
        System.Data.DataRow dr = redInernetData2.DefaultView.Table.NewRow();
        dr["CollectionStyle"] = "global";
        dr["DirectoryName"] = "global";
        dr["SettingType"] = "directories";
        dr["Settings"] = GetCheckedDirs();
        redInernetData2.DefaultView.Table.Rows.Add(dr);
        redInernetData2.Save();
        }
      else
        {
        // Updates the first loaded row, the same one IncludeDirectory reads.
        redInernetData2.DefaultView[0]["Settings"] = GetCheckedDirs();
        redInernetData2.Save();
        }


      // The mobile menu is saved the same way, in its own row.
      if (redInernetData3.DefaultView.Count == 0)
        {
        System.Data.DataRow dr = redInernetData3.DefaultView.Table.NewRow();
        dr["CollectionStyle"] = "global";
        dr["DirectoryName"] = "global";
        dr["SettingType"] = "mobiledirectories";
        dr["Settings"] = GetCheckedMobileDirs();
        redInernetData3.DefaultView.Table.Rows.Add(dr);
        redInernetData3.Save();
        }
      else
        {
        redInernetData3.DefaultView[0]["Settings"] = GetCheckedMobileDirs();
        redInernetData3.Save();
        }

      QuickForms.NormalMessage("Public Search directory menu updated!");
      }


    /// <summary>
    /// Builds the stored menu text from the checked rows, in table order: Art (checked), Books
    /// (unchecked) and Coins (checked) give "Directories=Art/Coins/". With nothing checked the
    /// result is "Directories=". Once that is saved, IncludeDirectory finds a row and returns false
    /// for names it does not contain, rather than true for all.
    /// </summary>
    string GetCheckedDirs()
      {
      string temp = "Directories=";
      foreach (System.Data.DataRow dr in AllDirectories.DefaultView.Table.Rows)
        {
        // IncludeDirectory is a typed bool column, filled for every row by LoadAllDirectories and
        // the check-all links.
        if (Convert.ToBoolean(dr["IncludeDirectory"]))
          {
          temp = temp + dr["DirectoryName"].ToString() + "/";
          }
        }
      return temp;
      }

    /// <summary>
    /// Same format as GetCheckedDirs, using the mobile check box and the "MobileDirectories="
    /// prefix.
    /// </summary>
    string GetCheckedMobileDirs()
      {
      string temp = "MobileDirectories=";
      foreach (System.Data.DataRow dr in AllDirectories.DefaultView.Table.Rows)
        {
        if (Convert.ToBoolean(dr["IncludeMobile"]))
          {
          temp = temp + dr["DirectoryName"].ToString() + "/";
          }
        }
      return temp;
      }

    /// <summary>
    /// Changes only the in-memory rows; nothing is stored until linkUpdate is clicked.
    /// </summary>
    private void linkUncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      foreach (System.Data.DataRow dr in AllDirectories.DefaultView.Table.Rows)
        {
        dr["IncludeDirectory"] = false;
        dr["IncludeMobile"] = false;
        }
      }

    /// <summary>
    /// Checks both boxes on every row. As with unchecking, the change is kept only after
    /// linkUpdate.
    /// </summary>
    private void CheckAllLink_Checked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      foreach (System.Data.DataRow dr in AllDirectories.DefaultView.Table.Rows)
        {
        dr["IncludeDirectory"] = true;
        dr["IncludeMobile"] = true;
        }
      }



    private void linkLabel20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      // The file must already exist, because UpdateWebModuleConfiguration reads it and rebuilds it
      // rather than creating it from nothing.
      string path = System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit.xml");
      if (System.IO.File.Exists(path) == false)
        {
        QuickForms.NormalMessage("Unable to find the Web Module's configuration file: " + path);
        return;
        }

      UpdateWebModuleConfiguration();

      }

    #endregion


    /// <summary>
    /// Rewrites toolkit.xml for the current directory. It backs up the existing files, then keeps
    /// every line except the root tags and this directory's old block. It appends a new block built
    /// from the collection's search settings and writes the result to two files.
    /// </summary>
    private void UpdateWebModuleConfiguration()
      {

      // Backups go into a SavedConfigurations subfolder, which is created on first use.
      string BackupsLocation = System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "SavedConfigurations");
      if (System.IO.Directory.Exists(BackupsLocation) == false)
        System.IO.Directory.CreateDirectory(BackupsLocation);

      // Backup the Web Module's toolkit.xml file
      string fileBackupName = "toolkit" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
      // The name carries a second-resolution timestamp, such as toolkit20240101120000.xml. The
      // overwrite flag lets a second backup within the same second replace the first.
      if (System.IO.File.Exists(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit.xml")) == true)
        FileIO.CopyFile(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit.xml"), System.IO.Path.Combine(BackupsLocation, fileBackupName), true);

      // Backup the Web Module's configuration file for this directory
      fileBackupName = "toolkit-" + dataDirectoryInfo.Name + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
      // The per-directory copy is backed up only if an earlier run already wrote it.
      if (System.IO.File.Exists(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit-" + dataDirectoryInfo.Name + ".xml")) == true)
        FileIO.CopyFile(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit-" + dataDirectoryInfo.Name + ".xml"), System.IO.Path.Combine(BackupsLocation, fileBackupName), true);

      string[] readFile = System.IO.File.ReadAllLines(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit.xml"));

      System.Collections.ArrayList fileLines = new System.Collections.ArrayList();
      bool foundLocation = false;

      // Remove the current setup for this directory from the file
      foreach (string line2 in readFile)
        {

        // Lines containing "toolkit>" are the opening and closing root tags. They are dropped here
        // and written again around the rebuilt content.
        if (line2.ToLower().IndexOf("toolkit>") <= -1)
          {
          // The directory's own <directory> line starts the block to remove. It is skipped, and
          // every following line is dropped until another directory's <directory> line appears.
          if (line2.ToLower().IndexOf("<directory>" + dataDirectoryInfo.Name.ToLower() + "</directory>") > -1)
            {
            foundLocation = true;
            continue;
            }
          // The next directory's tag ends the skipping, and that line is kept.
          if (foundLocation == true && line2.ToLower().IndexOf("<directory>") > -1)
            foundLocation = false;
          if (foundLocation == false)
            fileLines.Add(line2);
          }
        }


      // Create an array to store the Web Module's settings

      System.Collections.ArrayList oresFileLines = new System.Collections.ArrayList();

      string fieldnames = "";

      // These are the firstlines of the file we will put back to the file
      fieldnames = "<oresfields>";

      // Collects one row for each distinct field across the search-result and detail settings,
      // with flags for where each field appears.
      System.Data.DataTable dt = new System.Data.DataTable();
      dt.Columns.Add("FieldName");
      dt.Columns.Add("FieldLabel");
      dt.Columns.Add("SearchLetter");
      dt.Columns.Add("ListView");
      dt.Columns.Add("DetailView");

      // Reads the directory's collection settings, stored as ';'-separated records such as
      // "Field1=title:Title".
      RedInternetFunctions collectionFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, "collections", ConnectionStringTools.DbfConnectionString);

      // Get the table's field names
      string[] recs = collectionFunctions.GetTableSettingType("SearchResults").Split(';');
      for (int r = 0; r < recs.Length; r++)
        {
        if (recs[r].ToLower().StartsWith("field"))
          {
          // For "Field1=title:Title" this yields ["title", "Title"]: the field name followed by
          // its label.
          string[] fieldValue = recs[r].Substring(recs[r].IndexOf("=") + 1).Split(':');
          fieldnames = fieldnames + fieldValue[0] + ",";

          // Only the first occurrence of a field name creates a row. Fields from the search
          // results are marked list-only ("y"/"n").
          System.Data.DataRow[] foundRows = dt.Select("FieldName = '" + fieldValue[0] + "'");

          if (foundRows.Length == 0)
            {
            System.Data.DataRow nr = dt.DefaultView.Table.NewRow();
            nr["FieldName"] = fieldValue[0];
            nr["FieldLabel"] = fieldValue[1];
            nr["SearchLetter"] = dataDirectoryInfo["objects"].FieldData[fieldValue[0]].WordType;
            nr["ListView"] = "y";
            nr["DetailView"] = "n";
            dt.DefaultView.Table.Rows.Add(nr);
            }

          }
        }

      // Removes the trailing comma left by the loop, so "title,maker," becomes "title,maker".
      if (fieldnames.EndsWith(","))
        fieldnames = fieldnames.Substring(0, fieldnames.Length - 1);
      fieldnames += "</oresfields>";

      oresFileLines.Add("    " + fieldnames);

      // Clears the stored hot-subject settings before they are written again from the current
      // picker selection.
      redInternetFunctions.SetTableSettingType("HotSubjects", "");

      // Get the selected hot subject fields from the picker

      string hotfields = "    <hotfields>";
      Alvavik.BusinessHybrid.IPseudoFieldMetadata[] hotSubjects = colHotSubjects.SelectedColumns;

      int fIndex;
      fIndex = 1;

      string advLayout;
      string custLabel;

      // Fields are numbered from 1 in the picker's order, both in the stored parameters and in the
      // hotfield1, hotfield2 and later element names.
      foreach (Alvavik.BusinessHybrid.IPseudoFieldMetadata fld in hotSubjects)
        {
        advLayout = "";
        custLabel = fld.FieldLabel;
        // Labels are cut at the first comma and then at the first parenthesis, so "Date, made
        // (year)" becomes "Date".
        if (custLabel.IndexOf(",") > -1) custLabel = custLabel.Substring(0, custLabel.IndexOf(","));
        if (custLabel.IndexOf("(") > -1) custLabel = custLabel.Substring(0, custLabel.IndexOf("("));
        redInternetFunctions.SetTableParameter("HotSubjects", "Field" + fIndex.ToString(), fld.FieldName + ":" + custLabel + advLayout);
        hotfields = hotfields + "<hotfield" + fIndex.ToString() + ">" + fld.FieldName + "</hotfield" + fIndex.ToString() + ">";
        fIndex = fIndex + 1;
        }

      hotfields += "</hotfields>";
      oresFileLines.Add(hotfields);

      // Fixed paging and exhibit settings, written unchanged on every run.
      oresFileLines.Add("    <oresrecspage>20</oresrecspage>");
      oresFileLines.Add("    <exfields>exhibt_id,exhibt_dsc,exhibt_mem,file_name</exfields>");
      oresFileLines.Add("    <exrecordsPerPage>600</exrecordsPerPage>");
      oresFileLines.Add("    <exShowrecords>25</exShowrecords>");
      oresFileLines.Add("    <uniquefields>");

      // Detail-view fields that are already known only get their DetailView flag set to "y". New
      // fields are added as detail-only ("n"/"y").
      recs = collectionFunctions.GetTableSettingType("DetailOBJECTSView").Split(';');
      for (int r = 0; r < recs.Length; r++)
        {
        if (recs[r].ToLower().StartsWith("field"))
          {
          string[] fieldValue = recs[r].Substring(recs[r].IndexOf("=") + 1).Split(':');
          fieldnames = fieldnames + fieldValue[0] + ",";

          System.Data.DataRow[] foundRows = dt.Select("FieldName = '" + fieldValue[0] + "'");

          if (foundRows.Length == 0)
            {
            System.Data.DataRow nr = dt.DefaultView.Table.NewRow();
            nr["FieldName"] = fieldValue[0];
            nr["FieldLabel"] = fieldValue[1];
            nr["SearchLetter"] = dataDirectoryInfo["objects"].FieldData[fieldValue[0]].WordType;
            nr["ListView"] = "n";
            nr["DetailView"] = "y";
            dt.DefaultView.Table.Rows.Add(nr);
            }
          else
            foundRows[0]["DetailView"] = "y";

          }
        }

      // Unlike the loops above, every BrowseSubjects record is used. For a record with no '=',
      // IndexOf returns -1, so the whole record is split. Empty names, such as the part after a
      // trailing ';', are skipped.
      recs = collectionFunctions.GetTableSettingType("BrowseSubjects").Split(';');
      for (int r = 0; r < recs.Length; r++)
        {
        string[] fieldValue = recs[r].Substring(recs[r].IndexOf("=") + 1).Split(':');
        if (fieldValue[0] != string.Empty)
          {
          oresFileLines.Add("        <ufield>" + fieldValue[0] + "</ufield>");
          }
        }

      oresFileLines.Add("    </uniquefields>");

      // The field list text has already been written out, so the variable is reused to build the
      // opening fieldnames tag.
      fieldnames = "    <fieldnames ";

      string adv_search_titles;
      // Checks advanced-search slots 1 through 8. Only slots with a title become attributes, such
      // as title="text".
      for (int t = 1; t < 9; t++)
        {
        adv_search_titles = collectionFunctions.GetTableParameter("AdvancedSearch", "FieldTitle" + t.ToString());
        string adv_search_type = collectionFunctions.GetTableParameter("AdvancedSearch", "FieldType" + t.ToString());
        if (adv_search_titles != string.Empty)
          fieldnames = fieldnames + adv_search_titles + "=\"" + adv_search_type + "\" ";
        }

      fieldnames += ">";
      oresFileLines.Add(fieldnames);
      // One field element is written for each collected field, carrying its label, search letter
      // and list/detail flags.
      foreach (System.Data.DataRow dr in dt.DefaultView.Table.Rows)
        {

        oresFileLines.Add("        <field datafield=\"" + dr["FieldName"].ToString() + "\" fieldlbl=\"" + dr["FieldLabel"].ToString() + "\" sLetter=\"" + dr["SearchLetter"].ToString() + "\" lview=\"" + dr["ListView"].ToString() + "\" detview=\"" + dr["DetailView"].ToString() + "\"/>");

        }

      oresFileLines.Add("    </fieldnames>");

      // Append the original source
      int totalLinesCount = fileLines.Count + oresFileLines.Count + 3;
      // The extra 3 lines are the opening root tag, the directory line and the closing root tag.
      string[] txtLines = new string[totalLinesCount];
      txtLines[0] = "<toolkit>";
      // Position 0 holds the opening root tag, so the kept lines start at position 1.
      int i = 1;
      foreach (string str in fileLines)
        {
        txtLines[i] = str;
        i++;
        }
      // The rebuilt block for this directory is placed after all other directories' lines, so it
      // moves to the end of the file.
      txtLines[i] = "    <directory>" + dataDirectoryInfo.Name + "</directory>";
      i++;
      foreach (string str in oresFileLines)
        {
        txtLines[i] = str;
        i++;
        }
      txtLines[i] = "</toolkit>";

      // The same content goes to both the shared toolkit.xml and the per-directory copy, so the
      // copy also contains every other directory's block.
      System.IO.File.WriteAllLines(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit.xml"), txtLines);
      System.IO.File.WriteAllLines(System.IO.Path.Combine(SystemOptions.Instance.WebModuleLocation, "toolkit-" + dataDirectoryInfo.Name + ".xml"), txtLines);

      QuickForms.NormalMessage("The Web Module configuration is updated!");
      }
    }
  }
