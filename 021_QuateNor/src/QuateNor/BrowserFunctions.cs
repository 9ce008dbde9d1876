/*
 * Builds the URLs, icon paths, visibility flags and HTML fragments that ASP.NET browse pages use
 * to show records with their images and attached media. Records are found by record_id in a
 * caller-supplied DataTable, usually the master entity's table, and a browseFields table decides
 * which fields and labels are shown. getMedia loads one record's images and media and fills three
 * numbered slots (visibility flag, icon URL, navigation URL) through ref parameters. The caller
 * keeps those slots and passes them back into GetImageView, GetLinkURL, GetImageIcon and
 * IsIconVisible, so getMedia has to run for a record before those calls. The ImagingData and
 * MediaData objects are reused and reloaded for each record, and a special-interest DataTable
 * tracks checked records and drives two buttons.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Text;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using System.Data;

namespace QuateNor
{
  /// <summary>
  /// Holds no fields: every member is static, and all state travels through parameters, ref
  /// arguments and the data objects passed in.
  /// </summary>
  public class BrowserFunctions
  {
    /// <summary>
    /// Fills the three media slots for one record. It first marks image slots from the count of
    /// web-ready images, then queries the media attached to the record and lets the first PDF claim
    /// slot 1 and the first office or text file claim slot 2. Example: two images plus one .pdf and
    /// one .docx end with ImageURL1 "~/Doc-Acrobat.bmp", ImageURL2 "~/Report-2.bmp", ImageURL3 "".
    /// Results come back only through the ref parameters, and the returned bool is false on every
    /// path.
    /// </summary>
    public static bool getMedia(MediaData mediaData, ImagingData images, DataTable dataTable, string imageLinkColumn, DataDirectoryInfo dataDirectoryInfo, string tableName, int recordID, ref bool icon1Visible, ref bool icon2Visible, ref bool icon3Visible, ref string ImageURL1, ref string ImageURL2, ref string ImageURL3, ref string Nav1Media, ref string Nav2Media, ref string Nav3Media, string SessionID)
    {
      ImageURL1 = "";
      ImageURL2 = "";
      ImageURL3 = "";

      // recordID is an int, so it can go straight into the DataTable.Select expression without
      // quoting.
      DataRow[] foundRow = dataTable.Select("record_id = " + recordID.ToString());

      if (foundRow.Length > 0)
      {
        // An empty image link skips the image load, and ImageURL1-3 keep the "" set above.
        if (foundRow[0][imageLinkColumn].ToString() != string.Empty)
        {
          images.LoadByImageKeyWebReady(foundRow[0][imageLinkColumn].ToString());
          // Each slot gets the marker "found" when enough images exist: one image marks slot 1,
          // two mark slots 1-2, and three or more mark all three. A later media match can
          // overwrite the marker with an icon path.
          if (images.DefaultView.Count > 0)
          {
            ImageURL1 = "found";
          }
          if (images.DefaultView.Count > 1)
          {
            ImageURL2 = "found";
          }
          if (images.DefaultView.Count > 2)
          {
            ImageURL3 = "found";
          }
        }
      }


      // Clears filters left by an earlier query on the same MediaData object, which is reused
      // across records, so the new conditions do not combine with old ones.
      mediaData.Where.WhereClauseReset();
      mediaData.Where.RelatedTable.Value = tableName;
      mediaData.Where.RelatedTable.Operator = (MyGeneration.dOOdads.WhereParameter.Operand)MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      mediaData.Where.Record_id.Value = recordID;
      mediaData.Where.Record_id.Operator = (MyGeneration.dOOdads.WhereParameter.Operand)MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      mediaData.Where.Record_id.Conjuction = (MyGeneration.dOOdads.WhereParameter.Conj)MyGeneration.dOOdads.WhereParameter.Conj.And;
      // Rows whose Properties value matches this NOT LIKE pattern are left out of the result.
      mediaData.Where.Properties.Value = "% [_][_]n%";
      mediaData.Where.Properties.Operator = (MyGeneration.dOOdads.WhereParameter.Operand)MyGeneration.dOOdads.WhereParameter.Operand.NotLike;
      mediaData.Where.Properties.Conjuction = (MyGeneration.dOOdads.WhereParameter.Conj)MyGeneration.dOOdads.WhereParameter.Conj.And;
      // Ordering by mediasequence means the first-match tests below pick the lowest-sequence PDF
      // and document.
      mediaData.Query.AddOrderBy("mediasequence", (MyGeneration.dOOdads.WhereParameter.Dir)MyGeneration.dOOdads.WhereParameter.Dir.ASC);
      mediaData.Query.Load();

      // All outputs are reset before the loop because each slot's emptiness is what marks it as
      // still free.
      icon1Visible = false;
      icon2Visible = false;
      icon3Visible = false;
      Nav1Media = "";
      Nav2Media = "";
      Nav3Media = "";
      foreach (DataRow row in mediaData.DefaultView.Table.Rows)
      {
        // The path is lowered before taking the extension, so ".PDF" and ".pdf" match alike.
        string extension = Path.GetExtension(row["originalPath"].ToString().ToLower());
        if (extension == ".pdf")
        {
          // Only the first PDF fills slot 1. Once Nav1Media holds a URL, later PDFs are ignored.
          if (Nav1Media == string.Empty)
          {
            icon1Visible = true;
            // A media value of exactly 20 bytes is read as ASCII text and joined to the cleaned
            // file name and media type to form a path under ~/FullImages. Any other length takes
            // the DocumentLink.aspx branch.
            if (((Byte[])row["media"]).Length == 20)
            {
              try
              {
                string sFileName = System.Text.Encoding.ASCII.GetString((Byte[])row["media"]);
                string fileName = MediaData.GetMediaName(row["originalPath"].ToString()).Replace("'", "");
                string mediaType = MediaData.GetMediaType(row["originalPath"].ToString());
                string newPath = Path.Combine("~/FullImages", fileName + sFileName + mediaType);
                Nav1Media = newPath;
              }
              catch
              {
                // If building the ~/FullImages path throws, the slot falls back to the same
                // DocumentLink.aspx URL used for other lengths. SessionID is appended directly
                // after the sequence, with no separator added.
                Nav1Media = "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + row["relatedTable"].ToString().Trim() + "+" + row["record_id"].ToString().Trim() + "+" + row["mediasequence"].ToString().Trim() + SessionID;
              }
            }
            else
            {
              Nav1Media = "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + row["relatedTable"].ToString().Trim() + "+" + row["record_id"].ToString().Trim() + "+" + row["mediasequence"].ToString().Trim() + SessionID;
            }


            // Replaces the "found" marker, if any, with the PDF icon.
            ImageURL1 = getImageIconName(extension);
          }

        }
        else if (extension == ".doc" || extension == ".xls" || extension == ".xml" ||
          extension == ".docx" || extension == ".xlsx" || extension == ".txt")
        {
          // Only the first file with one of these six extensions fills slot 2. ".rtf" is not in
          // this list, so it lands in the last branch.
          if (Nav2Media == string.Empty)
          {
            icon2Visible = true;
            Nav2Media = "DocumentViewer.aspx?" + dataDirectoryInfo.Name.Trim() + "+" + row["relatedTable"].ToString().Trim() + "+" + row["record_id"].ToString().Trim() + "+" + row["mediasequence"].ToString().Trim() + SessionID;
            ImageURL2 = getImageIconName(extension);
          }
        }
        else
        {
          // Any other extension leaves slot 3 hidden and without a link but sets its icon. With
          // several such files, the last one in sequence order decides ImageURL3.
          icon3Visible = false;
          Nav3Media = "";
          ImageURL3 = getImageIconName(extension);
        }
      }

      return false;
    }

    /// <summary>
    /// Maps an already lower-cased extension to an icon path. The comparisons are case-sensitive,
    /// so callers pass lower-case input. Unknown extensions give "blank.jpg", which has no "~/"
    /// prefix.
    /// </summary>
    private static string getImageIconName(string extension)
    {
      if (extension == ".doc" || extension == ".rtf" || extension == ".xls" || extension == ".xml" ||
          extension == ".docx" || extension == ".xlsx" || extension == ".txt")
      {
        return "~/Report-2.bmp";
      }
      else if (extension == ".pdf")
      {
        return "~/Doc-Acrobat.bmp";
      }
      else if (extension == ".jpg")
      {
        return "~/Image.bmp";
      }
      else
      {
        return "blank.jpg";
      }
    }

    /// <summary>
    /// Picks the click target for a record's main image from the configured action. "no action"
    /// gives "", and "show image as pdf" gives a DocumentLink URL for sequence 0. Any other value
    /// gives a ShowImageView URL only when getMedia has already set ImageURL1.
    /// </summary>
    public static string GetImageView(string imageClick, bool useIcons, MediaData mediaData,
      DataDirectoryInfo dataDirectoryInfo, string tableName, int recordID, ref bool icon1Visible, ref bool icon2Visible,
      ref bool icon3Visible, ref string ImageURL1, ref string ImageURL2, ref string ImageURL3, ref string Nav1Media,
      ref string Nav2Media, ref string Nav3Media, string SessionID)
    {

      string results = "";
      // Matching is case-insensitive. A null imageClick throws here.
      switch (imageClick.ToLower())
      {
        case "no action":
          results = "";
          break;
        case "show image as pdf":
          // This branch appends no SessionID and always points at media sequence 0.
          results = "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + tableName + "+" + recordID.ToString() + "+0";
          break;
        default:

          // ImageURL1 is non-empty only after getMedia found at least one image or a PDF, so the
          // link exists only for records with something to show.
          if (ImageURL1 != string.Empty)  //sets links and icons
          {
            results = "ShowImageView.aspx?" + recordID.ToString() + "+" + tableName + SessionID;
          }
          break;
      }

      return results;
    }

    /// <summary>
    /// Convenience overload that runs the DataTable version on the master entity's table.
    /// </summary>
    public static string GetURLBrowseImages(int recordID, EntitiesInfo entitiesInfo, string PageTopIDText, ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      return GetURLBrowseImages(recordID, entitiesInfo.MasterEntity.DefaultView.Table, PageTopIDText, ref RecordCounter, isSpecialInterest, SessionID);
    }

    /// <summary>
    /// Returns "ShowItem.aspx?" plus the id, a "+", an optional "specialinterest" and SessionID.
    /// Example: record 42 in special-interest mode gives "ShowItem.aspx?42+specialinterest"
    /// followed by SessionID. Each call adds one to RecordCounter.
    /// </summary>
    public static string GetURLBrowseImages(int recordID, DataTable dataTable, string PageTopIDText, ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      int i = 0;
      // Finds the record's position in the view. If the id is absent, i ends equal to the view's
      // row count. The cast requires record_id to hold int values.
      for (i = 0; i < dataTable.DefaultView.Count; i++)
      {
        if (recordID == (int)dataTable.DefaultView[i]["record_id"])
        {
          break;
        }
      }

      // PageTopIDText must parse as an integer, or Convert.ToInt32 throws before any URL is built.
      int topID = Convert.ToInt32(PageTopIDText);
      i = i + topID;

      String url = "ShowItem.aspx?";
      url = url + recordID.ToString() + "+";
      RecordCounter++;
      if (isSpecialInterest)
      {
        url = url + "specialinterest";
      }

      return url + SessionID;
    }

    /// <summary>
    /// Convenience overload that passes the master entity's table to the DataTable version.
    /// </summary>
    public static string GetURLRecordID(int recordID, EntitiesInfo entitiesInfo, string PageTopIDText, ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      return GetURLRecordID(recordID, entitiesInfo.MasterEntity.DefaultView.Table, PageTopIDText, ref RecordCounter, isSpecialInterest, SessionID);
    }

    /// <summary>
    /// Builds "ShowItem.aspx?" plus the id plus SessionID. Unlike GetURLBrowseImages, it adds no
    /// "+" separator and leaves RecordCounter and isSpecialInterest unused.
    /// </summary>
    public static string GetURLRecordID(int recordID, DataTable dataTable, string PageTopIDText, ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      int i = 0;
      for (i = 0; i < dataTable.DefaultView.Count; i++)
      {
        if (recordID == (int)dataTable.DefaultView[i]["record_id"])
        {
          break;
        }
      }

      int topID = Convert.ToInt32(PageTopIDText);
      i = i + topID;

      String url = "ShowItem.aspx?" + recordID.ToString() + SessionID;

      return url;
    }




    /// <summary>
    /// Builds an archives item URL. Example: record 42 with tableName "SERIES" gives
    /// "ArchivesShowItem.aspx?42-SERIES" followed by SessionID. PageTopIDText must still parse as
    /// an integer.
    /// </summary>
    public static string GetURLRecordIDArchives(int recordID, DataTable dataTable, string PageTopIDText, ref int RecordCounter, bool isSpecialInterest, string tableName, string SessionID)
    {
      int i = 0;
      for (i = 0; i < dataTable.DefaultView.Count; i++)
      {
        if (recordID == (int)dataTable.DefaultView[i]["record_id"])
        {
          break;
        }
      }

      int topID = Convert.ToInt32(PageTopIDText);
      i = i + topID;

      string url = "ArchivesShowItem.aspx?" + recordID.ToString() + "-" + tableName + SessionID;

      return url;
    }

    /// <summary>
    /// Returns the display text of browse field number seq for one record. Only seq 0 yields the
    /// stored value, with " ||" turned into "&lt;/br&gt;" and an optional subfield picked out, or
    /// "No description available" when it is blank. For seq above 0, a field known to the metadata
    /// comes back as "", and any text comes only from the related-field fallback taken when reading
    /// throws.
    /// </summary>
    public static string GetFieldImagesBrowse(int seq, int recordId, DataTable browseFields, EntitiesInfo entitiesInfo, string mainTable, DataDirectoryInfo dataDirectoryInfo)
    {
      if (browseFields == null)
      {
        return "";
      }

      // A seq at or past the number of configured browse fields yields "", so callers can probe
      // positions freely.
      if (browseFields.DefaultView.Count <= seq)
      {
        return "";
      }

      String results = "";
      string fieldName = "";

      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + recordId.ToString());


      if (foundRow.Length > 0)
      {
        try
        {
          fieldName = browseFields.DefaultView[seq]["FieldName"].ToString();
          // Metadata keys are stored lower-case, hence the ToLower before ContainsKey. A field
          // name missing from the metadata skips the block and leaves results "".
          if (dataDirectoryInfo[mainTable].FieldData.FieldMetadataManagerSortedList.ContainsKey(fieldName.ToLower()))
          {
            results = foundRow[0][browseFields.DefaultView[seq]["FieldName"].ToString()].ToString().Replace(" ||", "</br>");
            if ((int)browseFields.DefaultView[seq]["SubField"] > -1)
            {
              results = FormattedMemoTools.GetSubFieldValue(results, (int)browseFields.DefaultView[seq]["SubField"]);
            }
            if (seq == 0)
            {
              if (results.Trim() == String.Empty)
              {
                results = "No description available";
              }
            }
            else
            {
              // Fields after the first are blanked here even when they hold data.
              results = "";
            }
          }
        }
        catch (Exception exc)
        {
        
          // Reached when the metadata lookup, the column read or the SubField cast throws, for
          // example a field name that is not a column of the master table. The value is then
          // fetched as a related or calculated field.
          results = RFIFunctions.getRelatedCalcField(recordId, browseFields.DefaultView[seq]["FieldName"].ToString(), entitiesInfo.MasterEntity.ConnectionString, dataDirectoryInfo);
        }
      }
      // This default also covers a record id that was not found at all.
      if (seq == 0 && results.Trim() == String.Empty)
      {
        results = "No description available";
      }

      return results;
    }

    /// <summary>
    /// Emits row breaks for a grid of image cells. Calls with counter 0, 1 and 2 return a newline
    /// and step the counter up. The call with 3 closes and opens a table row and resets to 0, so a
    /// break appears after every fourth call.
    /// </summary>
    public static string GetRowClose(ref int ImageCounter)
    {
      if (ImageCounter == 3)
      {
        ImageCounter = 0;
        return "</tr>" + Environment.NewLine + "<tr>" + Environment.NewLine;
      }
        
      else
      {
        ImageCounter = ImageCounter + 1;
        return Environment.NewLine;
      }
    }

    /// <summary>
    /// Chooses the image source for a browse cell. With no images it returns "". Without icons it
    /// returns a ShowThumbnail URL for the record's key and sequence 0. With icons it returns the
    /// thumbnail only when the first image has image_seq 0, and otherwise an icon chosen from the
    /// record's media.
    /// </summary>
    private static string getTheImageKey(string keyName, DataRow foundRow, ImagingData images, MediaData media, bool useIcons, string SessionID)
    {
      if (images.DefaultView != null && images.DefaultView.Count > 0)
      {
        if (useIcons)
        {
          if ((int)images.DefaultView[0]["image_seq"] == 0)
          {
            return "ShowThumbnail.aspx?" + foundRow[keyName].ToString() + "~0" + SessionID;
          }
          if (useIcons && media.DefaultView.Count > 0)
          {
            int i = 0;
            // Looks for the first media entry whose path contains ".pdf". If none does, i stays 0
            // and the first media entry is used.
            for (int cnt = 0; cnt < media.DefaultView.Count; cnt++)
            {
              if (media.DefaultView[cnt]["originalPath"].ToString().ToLower().IndexOf(".pdf") > -1)
              {
                i = cnt;
                break;
              }
            }

            string extension = Path.GetExtension(media.DefaultView[i]["originalPath"].ToString().ToLower());

            // This list is shorter than getImageIconName's, so .xml, .docx, .xlsx and .txt fall
            // through to "blank.jpg" here.
            if (extension == ".doc" || extension == ".rtf" || extension == ".xls")
            {
              return "~/Report-2.bmp";
            }
            else if (extension == ".pdf")
            {
              return "~/Doc-Acrobat.bmp";
            }
            else if (extension == ".jpg")
            {
              return "~/Image.bmp";
            }
            else
            {
              return "blank.jpg";
            }
          }
          else
          {
            return "blank.jpg";
          }
        }
        else
        {
          return "ShowThumbnail.aspx?" + foundRow[keyName].ToString() + "~0" + SessionID;
        }
      }
      else
      {
        return "";
      }
    }
    /// <summary>
    /// Looks the record up in the master entity's table and uses the entity's configured image link
    /// column as the key field. It returns "" when the entity, its view or the record is missing.
    /// </summary>
    public static string GetImageKeyImagesBrowse(int recordID, EntitiesInfo entitiesInfo, string SessionID, ImagingData images, MediaData media, bool useIcons)
    {
      if ((entitiesInfo.MasterEntity == null) || (entitiesInfo.MasterEntity.DefaultView == null))
      {
        return "";
      }

      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + recordID.ToString());

      if (foundRow.Length > 0)
      {
        return getTheImageKey(entitiesInfo.ImageLinkColumn, foundRow[0], images, media, useIcons, SessionID);
      }
      return "";
    }

    /// <summary>
    /// Same lookup against any table, with the caller naming the column that holds the image key.
    /// </summary>
    public static string GetImageKeyImagesBrowse(int recordID, string imageFieldName, DataTable dataTable, string SessionID, ImagingData images, MediaData media, bool useIcons)
    {

      DataRow[] foundRow = dataTable.Select("record_id = " + recordID.ToString());
      if (foundRow.Length > 0)
      {
        return getTheImageKey(imageFieldName, foundRow[0], images, media, useIcons, SessionID);
      }
      return "";
    }

    /// <summary>
    /// Also requires the row's tablename column to equal tableName, for tables that mix records
    /// from several sources.
    /// </summary>
    public static string GetImageKeyImagesBrowse(int recordID, string imageFieldName, DataTable dataTable,
      string tableName, string SessionID, ImagingData images, MediaData media, bool useIcons)
    {

      // Single quotes are doubled for the Select expression. Example: O'Neil becomes 'O''Neil'. A
      // null tableName is treated as "".
      DataRow[] foundRow = dataTable.Select("record_id = " + recordID.ToString() + " and tablename = '" + (tableName ?? "").Replace("'", "''") + "'");
      if (foundRow.Length > 0)
      {
        return getTheImageKey(imageFieldName, foundRow[0], images, media, useIcons, SessionID);
      }

      return "";
    }

    /// <summary>
    /// Returns browse field seq of a record turned into link markup by RFIFunctions.GetLinkField.
    /// For archival collections, links to SearchResults.aspx are redirected to
    /// ArchivesAllLevelsResults.aspx, and SetRecordOptions is set to the all-levels option.
    /// </summary>
    public static string GetFieldArchives(int seq, DataTable browseFields, EntitiesInfo entitiesInfo, string hotSubjects, DataDirectoryInfo dataDirectoryInfo, int recordId, string mainTable,
      ref string SetRecordOptions, bool generalSubjects, bool globalSearch, string artistLink)
    {
      if (browseFields.DefaultView.Count <= seq)
      {
        return "";
      }

      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + recordId.ToString());

      String results = "";

      try
      {
        if (foundRow.Length > 0)
        {
          // The subfield text has " ||" turned into "</br>". The whole value does not, unlike the
          // other field readers.
          results = foundRow[0][browseFields.DefaultView[seq]["FieldName"].ToString()].ToString();
          if ((int)browseFields.DefaultView[seq]["SubField"] > -1)
          {
            results = FormattedMemoTools.GetSubFieldValue(results, (int)browseFields.DefaultView[seq]["SubField"]).Replace(" ||", "</br>");
          }
        }
      }
      catch
      {
        try
        {
          // Adding a column that already exists throws, and the empty catch swallows it, so
          // repeated calls reuse the same archivalnumber column.
          entitiesInfo.MasterEntity.DefaultView.Table.Columns.Add("archivalnumber");
        }
        catch
        {
        }
        // Stores the computed archival number on the row, where later reads of an archivalnumber
        // field can find it.
        foundRow[0]["archivalnumber"] = GetArchivalNumber(foundRow, mainTable);
        foundRow[0]["archivalnumber"].ToString().Trim();
      }

      // fieldValue is built from the configured field name, not the record's value, and is passed
      // as GetLinkField's field argument.
      string fieldValue = browseFields.DefaultView[seq]["FieldName"].ToString().Replace(" ||", "</br>");
      if ((int)browseFields.DefaultView[seq]["SubField"] > -1)
      {
          fieldValue = FormattedMemoTools.GetSubFieldValue(fieldValue, (int)browseFields.DefaultView[seq]["SubField"]);
      }
      results = RFIFunctions.GetLinkField(results, hotSubjects, fieldValue,dataDirectoryInfo.ConnectionStrings["tblfile"], 
        globalSearch, generalSubjects, entitiesInfo.MasterEntityTableName, artistLink);
      if (results.IndexOf("SearchResults.aspx") > -1)
      { 
        if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archival)
        {
          results = results.Replace("SearchResults.aspx", "ArchivesAllLevelsResults.aspx");
        // Removes the "__" plus master table name suffix from the rewritten links.
        results = results.Replace("__" + entitiesInfo.MasterEntityTableName, "");
        SetRecordOptions = "Select all records All Levels";
      }
      }

      // Only the first field gets the default text. Later fields may return "".
      if (seq == 0 && results == String.Empty)
      {
        results = "No description available";

      }

      return results;
    }

    /// <summary>
    /// Joins the hierarchy numbers up to the level named by mainTable. GROUP passes one part,
    /// SERIES two, FILEUNIT three and BIBLIO four, with unused parts as "". LIBRARY uses the call
    /// number, and any other name, including a differently cased one, gives "".
    /// </summary>
    private static string GetArchivalNumber(DataRow[] foundRow, string mainTable)
    {


      if (mainTable == "GROUP")
      {
        return global::Alvavik.BusinessHybrid.Archives.ArchiveNumbers.GetFullNumber(foundRow[0]["GROUP_NBR"].ToString(), "", "", "");
      }
      else if (mainTable == "SERIES")
      {
        return global::Alvavik.BusinessHybrid.Archives.ArchiveNumbers.GetFullNumber(foundRow[0]["GROUP_NBR"].ToString(), foundRow[0]["SERIES_NBR"].ToString(), "", "");
      }
      else if (mainTable == "FILEUNIT")
      {
        return global::Alvavik.BusinessHybrid.Archives.ArchiveNumbers.GetFullNumber(foundRow[0]["GROUP_NBR"].ToString(), foundRow[0]["SERIES_NBR"].ToString(), foundRow[0]["FILEUNIT_NBR"].ToString(), "");
      }
      else if (mainTable == "BIBLIO")
      {
        return global::Alvavik.BusinessHybrid.Archives.ArchiveNumbers.GetFullNumber(foundRow[0]["GROUP_NBR"].ToString(), foundRow[0]["SERIES_NBR"].ToString(),
          foundRow[0]["FILEUNIT_NBR"].ToString(), foundRow[0]["BIBLIO_NBR"].ToString());
      }
      else if (mainTable == "LIBRARY")
      {
        return foundRow[0]["Callnbr"].ToString();
      }

      else
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the link for icon position seq. Without icons only seq 0 gets a link, a DocumentLink
    /// URL built from the record's image link value. With icons, positions 1-3 return the Nav URLs
    /// that getMedia produced, and every other position returns "".
    /// </summary>
    public static string GetLinkURL(int seq, int RecordID, bool useIcons, EntitiesInfo entitiesInfo,
      DataDirectoryInfo dataDirectoryInfo, string Nav1Media, string Nav2Media, string Nav3Media, MediaData mediaData, string SessionID)
    {

      if (!useIcons)
      {
        if (seq > 0)
        {
          return "";
        }

        // The record must exist in the master table. An empty match makes foundRow[0] throw.
        DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + RecordID.ToString());
        string imageLink = foundRow[0][entitiesInfo.ImageLinkColumn].ToString();
        return "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+images+" + RecordID.ToString() + "+" + imageLink + SessionID;
      }
      else
      {
        if (seq == 1 && Nav1Media != (string.Empty))
        {
          return Nav1Media;
        }
        else if (seq == 2 && Nav2Media != (string.Empty))
        {
          return Nav2Media;
        }
        else if (seq == 3 && Nav3Media != (string.Empty))
        {
          return Nav3Media;
        }
        else
        {
          return "";
        }
      }
     }

    /// <summary>
    /// Like GetLinkURL, but with icons it looks up the media row whose mediasequence equals seq and
    /// links to it by file type. Example: seq 2 naming a .xlsx gives a DocumentViewer URL ending in
    /// "+2" plus SessionID. Extensions outside the listed ones give "".
    /// </summary>
    public static string GetLinkURLAll(int seq, int RecordID, bool useIcons, EntitiesInfo entitiesInfo, DataDirectoryInfo dataDirectoryInfo, string Nav1Media, string Nav2Media, string Nav3Media, MediaData mediaData, string SessionID)
    {

      if (!useIcons)
      {
        if (seq > 0)
        {
          return "";
        }

        DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + RecordID.ToString());
        string imageLink = foundRow[0][entitiesInfo.ImageLinkColumn].ToString();
        return "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+images+" + RecordID.ToString() + "+" + imageLink + SessionID;
      }
      else
      {
        int i = 0;
        // Stops at the first row whose mediasequence equals seq. With no match, i ends at the row
        // count.
        foreach (DataRow row in mediaData.DefaultView.Table.Rows)
        {
          if ((int)row["mediasequence"] == seq)
          {
            break;
          }
          i++;
        }

        // A seq with no matching media row returns "" before any row is indexed.
        if (i >= mediaData.DefaultView.Count)
        {
          return "";
        }

        string fileName = Path.GetFileName(mediaData.DefaultView[i]["originalPath"].ToString());
        string extension = Path.GetExtension(fileName).ToLower();
        if (extension == ".doc" || extension == ".rtf" || extension == ".xls" || extension == ".xml" ||
          extension == ".docx" || extension == ".xlsx" || extension == ".txt")
        {
          return "DocumentViewer.aspx?" + dataDirectoryInfo.Name.Trim() + "+" + mediaData.DefaultView[i]["relatedTable"].ToString().Trim() + "+" + mediaData.DefaultView[i]["record_id"].ToString().Trim() + "+" + seq.ToString().Trim() + SessionID;
        }
        else if (extension == ".pdf" || extension == ".jpg")
        {
          return "DocumentLink.aspx?" + dataDirectoryInfo.Name + "+" + mediaData.DefaultView[i]["relatedTable"].ToString().Trim() + "+" + mediaData.DefaultView[i]["record_id"].ToString().Trim() + "+" + seq.ToString().Trim() + SessionID;
        }
        else
        {
          return "";
        }
      }
    }


    /// <summary>
    /// Returns the icon for position seq. It prefers the ImageURL slot getMedia filled. When the
    /// slot is empty, it takes the media entry at mediaSeq and advances mediaSeq through the ref,
    /// so successive fallback calls walk the media list in order.
    /// </summary>
    public static string GetImageIcon(int seq, bool useIcons, string ImageURL1, string ImageURL2, string ImageURL3, MediaData mediaData, ref int mediaSeq)
    {
      // Without icons only position 0 can show something.
      if (!useIcons && seq > 0)
      {
        return "";
      }

      if (seq == 1 && ImageURL1 != string.Empty)
      {
        return ImageURL1;
      }
      else if (seq == 2 && ImageURL2 != string.Empty)
      {
        return ImageURL2;
      }
      else if (seq == 3 && ImageURL3 != string.Empty)
      {
        return ImageURL3;
      }
      else
      {
        // Once mediaSeq has passed the last media entry, fallback positions return "".
        if (mediaData.DefaultView.Count <= mediaSeq)
        {
          return "";
        }

        string fileName = Path.GetFileName(mediaData.DefaultView[mediaSeq]["originalPath"].ToString());
        mediaSeq = mediaSeq + 1;
        string extension = Path.GetExtension(fileName).ToLower();
        if (extension == ".doc" || extension == ".rtf" || extension == ".xls" || extension == ".xml" ||
          extension == ".docx" || extension == ".xlsx" || extension == ".txt")
        {
          return "~/Report-2.bmp";
        }
        else if (extension == ".pdf")
        {
          return "~/Doc-Acrobat.bmp";
        }
        else if (extension == ".jpg")
        {
          return "~/Image.bmp";
        }
        else
        {
          // Unlisted extensions get a generic media icon here, where getImageIconName would give
          // "blank.jpg".
          return "~/Media.bmp";
        }
      }
    }

    /// <summary>
    /// Decides whether icon position seq is shown. A record with neither images nor media shows
    /// nothing. With icons, position 0 follows whether images exist, position 1 hides when images
    /// exist, and position 2 reports slot 3 when more than one image exists, otherwise slot 2.
    /// Without icons only position 0 is shown.
    /// </summary>
    public static bool IsIconVisible(int seq, ImagingData images, bool useIcons, bool icon1Visible, bool icon2Visible, bool icon3Visible, MediaData mediaData, string imageClick)
    {
      if (mediaData.DefaultView.Count == 0 && images.DefaultView.Count == 0)
      {
        return false;
      }

      if (useIcons)
      {
        if (seq == 0)
        {
          if (images.DefaultView == null)
          {
            return true;
          }
          else if (images.DefaultView.Count == 0)
          {
            return false;
          }
          else
          {
            return true;
          }
        }
        else if (seq == 1)
        {
          // When the record has images, position 1 stays hidden, because position 0 already shows
          // the thumbnail.
          if (images.DefaultView != null && images.DefaultView.Count > 0)
          {
            return false;
          }

          return icon1Visible;
        }
        else if (seq == 2)
        {
          // With two or more images, position 2 follows slot 3's flag instead of slot 2's.
          if (images.DefaultView != null && images.DefaultView.Count > 1)
          {
            return icon3Visible;
          }
          else
          {
            return icon2Visible;
          }
        }
      }

      // Reached with icons only for seq values other than 0-2, and without icons for every seq.
      if (!useIcons && seq == 0)
      {
        return true;
      }
      else if (!useIcons && seq > 0)
      {
        return false;
      }
      else if (seq == 1)
      {
        return icon2Visible;
      }
      else if (seq == 2)
      {
        return icon3Visible;
      }
      return false;
    }

    /// <summary>
    /// Reports whether the record has more than one web-ready image. As a side effect, images is
    /// reloaded with this record's images, and other methods sharing the object then see them. It
    /// returns false when the entity, its view or the record is missing.
    /// </summary>
    public static bool MoreImages(int recordID, EntitiesInfo entitiesInfo, ImagingData images)
    {
      if ((entitiesInfo.MasterEntity == null) || (entitiesInfo.MasterEntity.DefaultView == null))
      {
        return false;
      }

      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + recordID.ToString());
      if (foundRow.Length > 0)
      {
        string imageKey = foundRow[0][entitiesInfo.ImageLinkColumn].ToString();
        // The reset clears filters from an earlier use of the shared ImagingData object before the
        // keyed load.
        images.Where.WhereClauseReset();
        images.LoadByImageKeyWebReady(imageKey);
        if (images.RowCount > 1)
        {
          return true;
        }
        else
        {
          return false;
        }

      }
      return false;
    }

    /// <summary>
    /// Same check against any table and image key column. The record must be present, or
    /// foundRow[0] throws.
    /// </summary>
    public static bool MoreImages(int recordID, DataTable dataTable, ImagingData images, string imageFieldName)
    {
      DataRow[] foundRow = dataTable.DefaultView.Table.Select("record_id = " + recordID.ToString());
      string imageKey = foundRow[0][imageFieldName].ToString();
      images.Where.WhereClauseReset();
      images.LoadByImageKeyWebReady(imageKey);
      if (images.RowCount > 1)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Returns the label of browse field seq followed by two non-breaking spaces, or "" when the
    /// table is null or seq is out of range. FieldCounter is a by-value copy, so resetting it here
    /// has no effect on the caller.
    /// </summary>
    public static string GetLabel(int seq, int FieldCounter, DataTable browseFields)
    {
      if (seq == 0)
      {
        FieldCounter = 0;
      }

      if (browseFields == null)
      {
        return "";
      }

      if (browseFields.DefaultView.Count <= seq)
      {
        return "";
      }

      String results = browseFields.DefaultView[seq]["FieldLabel"].ToString();
      results = results + ":&nbsp;&nbsp;";
      // Collapses the doubled colon that a label already ending in ":" would get. Example:
      // "Title:" becomes "Title::&nbsp;&nbsp;" and then "Title:&nbsp;&nbsp;".
      results = results.Replace("::", ":");
      // Removes angle brackets so label text cannot open or close HTML tags.
      return results.Replace("<", "").Replace(">","");
    }

    /// <summary>
    /// Convenience overload that runs the DataTable version on the master entity's table.
    /// </summary>
    public static string GetFirstField(int RecordID, EntitiesInfo entitiesInfo, DataTable browseFields, string PageTopIDText,
        ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      return GetFirstField(RecordID, entitiesInfo.MasterEntity.DefaultView.Table, browseFields, PageTopIDText, ref RecordCounter, isSpecialInterest, SessionID);
    }

    /// <summary>
    /// Wraps the record's first browse field in an anchor to its ShowItem page. The record and at
    /// least one browse field must exist, or the indexing throws.
    /// </summary>
    public static string GetFirstField(int RecordID, DataTable dataTable, DataTable browseFields, string PageTopIDText,
    ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      DataRow[] foundRow = dataTable.DefaultView.Table.Select("record_id = " + RecordID.ToString());
      string results = foundRow[0][browseFields.DefaultView[0]["FieldName"].ToString()].ToString().Replace(" ||", "</br>");
      if ((int)browseFields.DefaultView[0]["SubField"] > -1)
      {
        results = FormattedMemoTools.GetSubFieldValue(results, (int)browseFields.DefaultView[0]["SubField"]);
      }
      if (results == String.Empty)
      {
        results = "No description available";
      }
      // Building the href goes through GetURLBrowseImages, so each call also increments
      // RecordCounter.
      return "<a href=\"" +
        GetURLBrowseImages(RecordID, dataTable, PageTopIDText, ref RecordCounter, isSpecialInterest, SessionID)
        + "\">" + results + "</a>";
    }

    /// <summary>
    /// Same as GetFirstField but links through GetURLRecordID, without the "+" separator and
    /// without counting, and returns "" when the master entity or its view is missing.
    /// </summary>
    public static string GetFirstFieldID(int RecordID, EntitiesInfo entitiesInfo, DataTable browseFields, string PageTopIDText,
      ref int RecordCounter, bool isSpecialInterest, string SessionID)
    {
      if ((entitiesInfo.MasterEntity == null) || (entitiesInfo.MasterEntity.DefaultView == null))
      {
        return "";
      }
      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + RecordID.ToString());
      string results = foundRow[0][browseFields.DefaultView[0]["FieldName"].ToString()].ToString();
      if ((int)browseFields.DefaultView[0]["SubField"] > -1)
      {
        results = FormattedMemoTools.GetSubFieldValue(results, (int)browseFields.DefaultView[0]["SubField"]);
      }
      if (results == String.Empty)
      {
        results = "No description available";
      }
      return "<a href=\"" +
        GetURLRecordID(RecordID, entitiesInfo, PageTopIDText, ref RecordCounter, isSpecialInterest, SessionID)
        + "\">" + results + "</a>";
    }

    /// <summary>
    /// Builds one HTML table row for each browse field after the first, which GetFirstField shows
    /// as the link. Each row pairs the field's label with its value, passed through GetLinkField,
    /// with newlines as &lt;br /&gt; and " ||" as "&lt;/br&gt;". Returns "" when the entity or its
    /// view is missing, and nothing when the record is not found.
    /// </summary>
    public static string GetGridDisplay(int RecordID, EntitiesInfo entitiesInfo, DataTable browseFields, ref int FieldCounter,
      DataDirectoryInfo dataDirectoryInfo, string mainTable, string hotSubjects, bool generalSubjects, bool globalSearch, string artistLink)
    {
      if ((entitiesInfo.MasterEntity == null) || (entitiesInfo.MasterEntity.DefaultView == null))
      {
        return "";
      }

      string results = "";
      string fieldValue = "";
      string fieldName = "";
      DataRow[] foundRow = entitiesInfo.MasterEntity.DefaultView.Table.Select("record_id = " + RecordID.ToString());
      if (foundRow.Length > 0)
      {
        int i = 0;
        foreach (DataRow row in browseFields.DefaultView.Table.Rows)
        {
          // Position 0 is skipped here. Only i is advanced, and it keeps indexing the view for the
          // following fields.
          if (i == 0)
          {
            i++;
          }
          else
          {
            fieldName = browseFields.DefaultView[i]["FieldName"].ToString();
            try
            {
              // A field is read only when the metadata lists it or its name starts with "spec_".
              // Other fields show an empty value but still get a row.
              if (dataDirectoryInfo[mainTable].FieldData.FieldMetadataManagerSortedList.ContainsKey(fieldName.ToLower()) ||
                fieldName.ToLower().StartsWith("spec_"))
              {
                try
                {
                    fieldValue = foundRow[0][browseFields.DefaultView[i]["FieldName"].ToString()].ToString();
                    if ((int)browseFields.DefaultView[i]["SubField"] > -1)
                    {
                        fieldValue = FormattedMemoTools.GetSubFieldValue(fieldValue, (int)browseFields.DefaultView[i]["SubField"]);
                    }
                }
                catch
                {
                  // A failed column read or subfield cast gives an empty value for this field
                  // only.
                  fieldValue = "";
                }
              }
              else
              {
                fieldValue = "";
              }
            }
            catch (Exception exc)
            {
              // Reached when the metadata lookup itself throws, for example when mainTable is not
              // in the data directory. The value is then fetched as a related or calculated field.
              fieldValue = RFIFunctions.getRelatedCalcField(RecordID, browseFields.DefaultView[i]["FieldName"].ToString(), entitiesInfo.MasterEntity.ConnectionString, dataDirectoryInfo).Replace(" ||", "</br>");
            }
            // GetLinkField may add link markup. " __" sequences in its output are turned back into
            // single spaces.
            fieldValue = RFIFunctions.GetLinkField(fieldValue, hotSubjects, browseFields.DefaultView[i]["FieldName"].ToString(),
                    dataDirectoryInfo.ConnectionStrings["tblfile"], globalSearch, generalSubjects, artistLink).Replace(" __", " ");
            fieldValue = fieldValue.Replace(Environment.NewLine, "<br />");
            results = results + Environment.NewLine + "<tr>";
            results = results + "<td class=\"RedFieldLabels\">" +
              Environment.NewLine + "<span class=\"RedFieldLabels\"> " + GetLabel(i, FieldCounter, browseFields)
              + "</span>" + Environment.NewLine + "</td>";
            results = results + "<td class=\"Redfields\">" + Environment.NewLine +
              "<div class=\"RedOverflow\">" + Environment.NewLine +
              Environment.NewLine + fieldValue + Environment.NewLine + Environment.NewLine + "</div>" + Environment.NewLine + "</td>" + Environment.NewLine + "</tr>";
            i++;

          }
        }
      }
      return results.Replace(" ||", "</br>");
    }

    /// <summary>
    /// Handles a record's checkbox by adding or removing its id in the special-interest table, then
    /// syncs both buttons to whether any ids remain. The checkbox must carry a recordID attribute
    /// that parses as an integer once the word checkbox is removed.
    /// </summary>
    public static void CheckBox2_CheckedChanged1(object sender, System.EventArgs e, DataTable specialInterest,
     ref Button ShowSpecialInterest, ref Button ClearSpecialInterest)
    {
      bool isChecked = ((System.Web.UI.WebControls.CheckBox)sender).Checked;
      string recordID = ((System.Web.UI.WebControls.CheckBox)sender).Attributes["recordID"];
      // Removal ignores case after lowering. Example: "CheckBox17" becomes "17" and then the id
      // 17.
      recordID = recordID.ToLower().Replace("checkbox", "");
      int id = Convert.ToInt32(recordID);
      if (isChecked)
      {
        // The new row gets an empty SortField, and no check is made for an existing row with the
        // same id.
        DataRow row = specialInterest.DefaultView.Table.NewRow();
        row["Record_ID"] = id;
        row["SortField"] = "";
        specialInterest.DefaultView.Table.Rows.Add(row);
      }
      else
      {
        RemoveSpecialInterest(id, specialInterest, ref ShowSpecialInterest, ref ClearSpecialInterest);
      }
      ShowSpecialInterestButton(specialInterest, ref ShowSpecialInterest, ref ClearSpecialInterest);
    }

    /// <summary>
    /// Removes the first row whose Record_ID matches and then updates the button visibility.
    /// DataTable.Delete removes a newly added row outright and marks a loaded row as Deleted. The
    /// DefaultView leaves deleted rows out either way, so its count drops.
    /// </summary>
    public static void RemoveSpecialInterest(int recordID, DataTable specialInterest, ref Button ShowSpecialInterest,
      ref Button ClearSpecialInterest)
    {
      foreach (DataRow row in specialInterest.DefaultView.Table.Rows)
      {
        if ((int)row["Record_ID"] == recordID)
        {
          (row).Delete();
          // Stopping at the first match avoids continuing the enumeration after Delete may have
          // changed the Rows collection.
          break;
        }
      }
      ShowSpecialInterestButton(specialInterest, ref ShowSpecialInterest, ref ClearSpecialInterest);
    }

    /// <summary>
    /// Both buttons are shown or hidden together, depending on whether the special-interest view
    /// has any rows.
    /// </summary>
    public static void ShowSpecialInterestButton(DataTable specialInterest, ref Button ShowSpecialInterest,
      ref Button ClearSpecialInterest)
    {
      if (specialInterest.DefaultView.Count > 0)
      {
        ShowSpecialInterest.Visible = true;
        ClearSpecialInterest.Visible = true;
      }
      else
      {
        ShowSpecialInterest.Visible = false;
        ClearSpecialInterest.Visible = false;
      }
    }
  }
}
