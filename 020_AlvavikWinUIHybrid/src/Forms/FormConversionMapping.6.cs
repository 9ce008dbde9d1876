/*
 * Maps one source row's fields into values written to the target tables. Small helpers build
 * location strings, pick archival-number levels, repair partial dates and evaluate '+'-joined
 * expressions. GetSpecialInstructionsAndUpdate runs a value through applySpecialInstructions and,
 * unless the result is empty, hands it to UpdateProficio according to tags in the instruction
 * text. The image methods resolve a file path or the imageBlob, create the shared images entity
 * and imageController on first use, find the owning record key and add an image row. Form fields
 * such as MissingImageCount, CurrentKeys, currentMainTablePrimaryKey and the cached
 * PPImageDir/PPMediaDir carry state across calls, and several methods report errors only when
 * numericUpDownConvertOnly is above -1.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormConversionMapping : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a temporary-location string by joining temploc with six more columns, choosing
        /// the column set by whether the row's table has a locfield1 column. If any column lookup
        /// throws, the concatenation never reaches the assignment, so Result stays empty and an
        /// empty string is returned.
        /// </summary>
        private string GetPPTempLoc(DataRow oneDataRow)
        {
            string Result = "";
            try
            {
                // Without a locfield1 column the named t-prefixed columns (troom, twall and so on)
                // are read; otherwise the numbered tlocfield1 to tlocfield6 columns are read.
                if (oneDataRow.Table.Columns["locfield1"] == null)
                {
                    Result = oneDataRow["temploc"].ToString() + oneDataRow["troom"].ToString()
                        + oneDataRow["twall"].ToString() + oneDataRow["tcabinet"].ToString()
                        + oneDataRow["tshelf"].ToString() + oneDataRow["tdrawer"].ToString()
                        + oneDataRow["tcontainer"].ToString();
                }
                else
                {
                    Result = oneDataRow["temploc"].ToString() + oneDataRow["tlocfield1"].ToString()
                        + oneDataRow["tlocfield2"].ToString() + oneDataRow["tlocfield3"].ToString()
                        + oneDataRow["tlocfield4"].ToString() + oneDataRow["tlocfield5"].ToString()
                        + oneDataRow["tlocfield6"].ToString();
                }
            }
            catch
            {
            }
            // Parts are joined with no separator and only the outer whitespace is trimmed, so
            // inner padding stays: "A ", "R1" and five empty parts give "A R1".
            return Result.Trim();
        }
        /// <summary>
        /// Home-location counterpart of GetPPTempLoc, with the same locfield1 switch and the same
        /// return of an empty string on any lookup error, but reading homeloc and the columns
        /// without the t prefix.
        /// </summary>
        string GetPPLoc(DataRow oneDataRow)
        {
            string Result = "";
            try
            {
                if (oneDataRow.Table.Columns["locfield1"] == null)
                {
                    Result = oneDataRow["homeloc"].ToString() + oneDataRow["room"].ToString()
                        + oneDataRow["wall"].ToString() + oneDataRow["cabinet"].ToString()
                        + oneDataRow["shelf"].ToString() + oneDataRow["drawer"].ToString()
                        + oneDataRow["container"].ToString();
                }
                else
                {
                    Result = oneDataRow["homeloc"].ToString() + oneDataRow["locfield1"].ToString()
                        + oneDataRow["locfield2"].ToString() + oneDataRow["locfield3"].ToString()
                        + oneDataRow["locfield4"].ToString() + oneDataRow["locfield5"].ToString()
                        + oneDataRow["locfield6"].ToString();
                }
            }
            catch
            {
            }
            return Result.Trim();
        }
        /// <summary>
        /// Returns whether a SELECT yields at least one row in the source database chosen on the
        /// form, once the record key replaces the ***key*** marker. A KeyValue of -1 means the
        /// string key is used instead.
        /// </summary>
        bool selectStatementResults(string SelectCommand,int KeyValue, string KeyValueString)
        {
            
            // The string key becomes a quoted SQL literal with embedded single quotes doubled, so
            // O'Neil becomes 'O''Neil' and a null string becomes ''.
            string KeyData = "'" + (KeyValueString ?? "").Replace("'", "''") + "'";
            // Any numeric key other than -1 takes precedence and is inserted bare, so 42 replaces
            // the marker as 42 with no quotes.
            if (KeyValue != -1)
                KeyData = KeyValue.ToString();

            // Replace substitutes every occurrence of the marker, so a command may use the key
            // more than once.
            SelectCommand = SelectCommand.Replace("***key***", KeyData);

            DatabaseMetadata selData = new DatabaseMetadata();
            selData.ConnectionString = textSourceConnection.Text;
            // The USE prefix switches to the database named in comboSourceDataBase before the
            // command runs on the connection string typed in textSourceConnection.
            selData.LoadFromSql("USE " + comboSourceDataBase.Text + ";" + SelectCommand, null, System.Data.CommandType.Text);
            
            if (selData.DefaultView.Count == 0)
                return false;
            return true;
           
            
        }


        /// <summary>
        /// Ensures an artist with exactly this name exists, inserting a row when the equality query
        /// finds none. The artistData entity is created once and reused, and each call overwrites
        /// the same Author_nam condition.
        /// </summary>
        void addArtist(string oneArtist)
        {
            // Empty names are ignored, so no blank artist row is created.
            if (oneArtist == string.Empty)
                return;

            if (artistData == null)
            {
                artistData = new ArtistData();
                artistData.ConnectionString = dataDirectoryInfo.ConnectionStrings["artist"];
            }

            artistData.Where.Author_nam.Value = oneArtist;
            artistData.Where.Author_nam.Operator = WhereParameter.Operand.Equal;
            artistData.Query.Load();

            if (artistData.DefaultView.Count == 0)
            {
                // The new row is seeded with empty strings and zero decimals so those columns are
                // not left DBNull; columns of other types keep their default.
                DataRow newRow = artistData.DefaultView.Table.NewRow();
                foreach (DataColumn dc in artistData.DefaultView.Table.Columns)
                {
                    if (dc.DataType.FullName == "System.String")
                        newRow[dc.ColumnName] = "";
                    else if (dc.DataType.FullName == "System.Decimal")
                        newRow[dc.ColumnName] = 0;

                }
                // The name is assigned after the defaults loop so the empty-string pass does not
                // overwrite it.
                newRow["author_nam"] = oneArtist;

                artistData.DefaultView.Table.Rows.Add(newRow);
                // Save writes the added row through the same entity that ran the lookup.
                artistData.Save();
            }
        }

        /// <summary>
        /// Picks one level out of a semicolon-separated archival number according to the target
        /// field. For photo-archive collections only biblio_nbr in the biblio table gets a value,
        /// the whole string unsplit, and every other field returns empty.
        /// </summary>
        string getArchivalNumber(string fieldName, string targetTable, string newDataString)
        {
            string Result = "";

            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.PhotoArchive)
            {
                if (fieldName.ToLower() == "biblio_nbr" && targetTable.ToLower() == "biblio")
                    return newDataString;
                return Result;
            }

            // Example: "G1;S2;F3;B4" splits into four levels, so group_nbr gives G1, series_nbr
            // gives S2, fileunit_nbr gives F3 and biblio_nbr gives B4.
            string[] levels = newDataString.Split(new char[] { ';' });
            // A field name such as "series_nbr;2" is cut at its first semicolon so only
            // "series_nbr" is matched below.
            if (fieldName.IndexOf(";") > -1)
                fieldName = fieldName.Substring(0, fieldName.IndexOf(";"));
            switch (fieldName.ToLower())
            {
                case "group_nbr":
                   if (levels.Length > 0)
                    Result = levels[0];
                   break;
                case "series_nbr":
                    if (levels.Length > 1)
                        Result = levels[1];
                    break;
                case "fileunit_nbr":
                    if (levels.Length > 2)
                        Result = levels[2];
                    break;
                case "biblio_nbr":
                    // biblio_nbr needs at least four levels and takes the last one, so
                    // "G1;S2;F3;B4;X5" yields X5 while a three-level string yields empty.
                    if (levels.Length > 3)
                        Result = levels[levels.Length - 1];
                    break;


            }

            // Field names not listed in the switch fall through and return empty.
            return Result;

        }
        /// <summary>
        /// Returns whether the series table has a row whose group_nbr and series_nbr both equal the
        /// given values; a new entity is built on every call, so nothing is cached between calls.
        /// </summary>
        bool isSeries(string group_nbr, string series_nbr)
        {
            Alvavik.BusinessHybrid.Archives.SeriesData series = new Alvavik.BusinessHybrid.Archives.SeriesData();
            series.ConnectionString = dataDirectoryInfo.ConnectionStrings["series"];

            series.Where.Group_nbr.Value = group_nbr;
            series.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            series.Where.Series_nbr.Value = series_nbr;
            series.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            // The And conjunction joins the two conditions so both must match.
            series.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;

            series.Query.Load();

            if (series.DefaultView.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Leaves a value that Convert.ToDateTime can parse as it is, apart from the final /00
        /// step, and otherwise tries to repair compact or partial dates.
        /// </summary>
        string FixDate(string dateFieldValue)
        {
            try
            {
                Convert.ToDateTime(dateFieldValue);
            }
            catch
            {
                // An eight-character value accepted by RedString.IsStringDecimal is read as
                // yyyymmdd and reordered to mm/dd/yyyy, so 20031205 becomes 12/05/2003; this
                // return skips the /00 replacement.
                if (RedString.IsStringDecimal(dateFieldValue) && dateFieldValue.Length == 8)
                    return dateFieldValue.Substring(4, 2) + "/" + dateFieldValue.Substring(6, 2) + "/" + dateFieldValue.Substring(0, 4);
                else
                {
                    // Dashes become slashes so separators can be counted in one way.
                    dateFieldValue = dateFieldValue.Replace("-", "/");
                    if (dateFieldValue.Length < 5)
                    {
                        // A value under five characters, such as the year 1998, gets month and day
                        // appended to give 1998/01/01.
                        return dateFieldValue + "/01/01";
                    }
                    else
                    {


                        // Longer values are padded by how many slashes they already have: none
                        // gets /01/01, one slash as in 1998/07 gets /01 to give 1998/07/01, and
                        // two or more fall through unchanged.
                        int numSeps = RedString.GetOccurs(dateFieldValue, "/");
                        if (numSeps == 0)
                            return dateFieldValue + "/01/01";
                        if (numSeps == 1)
                            return dateFieldValue + "/01";
                    }
                }
            }

            // Zero month or day parts are raised to 01, so 1998/00/00 becomes 1998/01/01; this
            // runs for parsable values and for repaired ones with two or more slashes.
            return dateFieldValue.Replace("/00", "/01");
        }
        /// <summary>
        /// Evaluates a '+'-joined expression into one string by appending each term in turn. Double
        /// quotes are first turned into single quotes, so either quote style marks a literal.
        /// </summary>
        string EvaluateExpression(string expression, DataRow oneDataRow,string newDataString)
        {
            try
            {

                if (expression == string.Empty)
                    return "";

                string Result = "";
                string expr = expression.Replace("\"", "'");


                // Splitting on '+' means a literal cannot contain a plus sign. Example: "'Box ' +
                // box_no + {newline} + **fieldvalue**" with box_no 7 and field value X gives "Box
                // 7", a newline, then X.
                string[] subexpressions = expr.Split(new char[] { '+' });
                // Terms are tested in order: literal, field-value marker, newline marker, and
                // otherwise a column of oneDataRow named by the trimmed term; an unknown column
                // throws and the whole evaluation returns empty.
                foreach (string oneSubExpr in subexpressions)
                {
                    if (oneSubExpr.Trim().StartsWith("'"))
                    {
                        // All quotes in a literal term are stripped while spaces inside the quotes
                        // are kept, which is how "'Box '" contributes a trailing space.
                        Result = Result + oneSubExpr.Trim().Replace("'", "");
                    }
                    else if (oneSubExpr.ToLower().IndexOf("**fieldvalue**") > -1)
                    {
                        // The **fieldvalue** marker is matched case-insensitively anywhere in the
                        // term, and any other text in that term is dropped.
                        Result = Result + newDataString;
                    }
                    else if (oneSubExpr.ToLower().IndexOf("{newline}") > -1)
                    {
                        Result = Result + Environment.NewLine;
                    }
                    else
                        Result = Result + oneDataRow[oneSubExpr.Trim()].ToString();
                }

                return Result;
            }
            catch (Exception x)
            {
                // The error is shown only when numericUpDownConvertOnly is above -1; either way
                // the caller receives an empty string.
                if(numericUpDownConvertOnly.Value > -1)
                QuickForms.NormalMessage("Error evaluating expression: " + Environment.NewLine + expression + Environment.NewLine + x.Message);
            }
            return "";
        }
        /// <summary>
        /// Transforms one source value with applySpecialInstructions and writes it to the target
        /// through UpdateProficio, with the write flags taken from tags in the instruction text. An
        /// empty transformed value ends the call before anything is written.
        /// </summary>
        void GetSpecialInstructionsAndUpdate(string specialInstructions, string sourceFieldvalue, string fieldName,
            int keyValue, string keyValueString, string targetDatabase, string targetTable, int targetSubField, string targetSuppType,
            DataRow oneDataRow)
        {
            string newDataString = sourceFieldvalue;
            newDataString = applySpecialInstructions(specialInstructions,
                sourceFieldvalue,fieldName, keyValue, keyValueString, targetDatabase,targetTable,
                targetSubField, targetSuppType, oneDataRow, false);

            if (newDataString == string.Empty)
                return;


            bool appendData = false;
            bool stackData = false;
            bool repeatdata = false;
            bool noduplicates = false;


            // Tags are found by case-insensitive substring search, and <append> and <add> set the
            // same append flag.
            if (specialInstructions.ToLower().IndexOf("<append>") > -1)
                appendData = true;
            if (specialInstructions.ToLower().IndexOf("<add>") > -1)
                appendData = true;

            if (specialInstructions.ToLower().IndexOf("<stack>") > -1)
                stackData = true;

            if (specialInstructions.ToLower().IndexOf("<repeat>") > -1)
                repeatdata = true;

            // A tbl_key= instruction makes three UpdateProficio calls here, in this order: the
            // value itself, then the table name into the tbl_key field, then the capitalised name
            // into tbl_header; the general call at the end then runs as well.
            if (specialInstructions.ToLower().IndexOf("tbl_key=") > -1)
            {
                UpdateProficio(newDataString, keyValue, keyValueString,
                    targetDatabase, targetTable, fieldName, targetSubField, targetSuppType, appendData, stackData,
                    repeatdata, noduplicates, specialInstructions, oneDataRow);

                // The table name is everything after the first '=' in the instructions with double
                // quotes and '>' removed, so a lone <tbl_key="PEOPLE"> tag gives PEOPLE.
                string tableName = specialInstructions.Substring(specialInstructions.IndexOf("=") + 1).Replace("\"", "").Replace(">", "");

                UpdateProficio(tableName, keyValue, keyValueString,
                    targetDatabase, targetTable, "tbl_key;", -1, "", false, false,
                    false,false, specialInstructions, oneDataRow);

                // The first letter is uppercased and the rest lowercased, so PEOPLE becomes People
                // for the header.
                tableName = tableName.Substring(0, 1).ToUpper() + tableName.Substring(1).ToLower();

                UpdateProficio(tableName, keyValue, keyValueString,
                    targetDatabase, targetTable, "tbl_header;", -1, "", false, false,
                    false,false, specialInstructions, oneDataRow);

            }

            // noduplicates is set only after the tbl_key writes, so those earlier calls always
            // pass false for it.
            if (specialInstructions.ToLower().IndexOf("<noduplicates>") > -1)
                noduplicates = true;

            UpdateProficio(newDataString, keyValue, keyValueString,
                    targetDatabase, targetTable, fieldName, targetSubField, targetSuppType, appendData,stackData,
                    repeatdata,noduplicates,specialInstructions, oneDataRow);

            

        }

        /// <summary>
        /// Looks up one value in another source table, driven by a tag such as
        /// &lt;getrelatedfield;people;person_id;id;name&gt;. The current row supplies the key, and
        /// the method returns the output column of the first matching row, or empty.
        /// </summary>
        string getRelatedField(string specialInstructions, DataRow oneDataRow)
        {
            try
            {
                // Cuts from the tag start to its first '>' so later tags are ignored; with no such
                // tag Substring receives -1, throws, and the method returns empty.
                string justDef = specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<getrelatedfield"));
                justDef = justDef.Substring(0, justDef.IndexOf(">") + 1);

                // Commas are treated like semicolons, so in the example part 1 is the table
                // people, part 2 the current row's column person_id, part 3 the key column id and
                // part 4 the output column name.
                string[] parts = justDef.Replace(">", "").Replace("<", "").Replace(",", ";").Split(new char[] { ';' });
                string table = parts[1];
                string foreignKeyValue = oneDataRow[parts[2]
                   ].ToString();

                // An empty key in the current row means no query is made.
                if (foreignKeyValue == string.Empty)
                    return "";

                string foreignKeyName = parts[3].Trim();
                string outPutField = parts[4].Trim();


                SqlConnection conn = new SqlConnection(textSourceConnection.Text);
                conn.Open();
                conn.ChangeDatabase(comboSourceDataBase.Text);

                // The key value travels as the @foreignKeyValue parameter, while the table and
                // column names are placed inside brackets.
                string SelectCommand = "SELECT [" + foreignKeyName + "], [" +
                    outPutField + "] FROM [" + table + "] where [" + foreignKeyName +
                    "] = @foreignKeyValue";

                SqlCommand SelCmd = new SqlCommand(SelectCommand, conn);
                SelCmd.Parameters.AddWithValue("@foreignKeyValue", foreignKeyValue);

                SqlDataReader myReader = SelCmd.ExecuteReader();
                // Only the first row is read; if there is none, GetValue throws inside the inner
                // try and Result stays empty. Column 1 is the output field because column 0 is the
                // key.
                myReader.Read();
                string Result = "";
                try
                {
                    Result = myReader.GetValue(1).ToString();
                }
                catch
                {
                }

                myReader.Close();
                conn.Close();
                return Result;

            }
            catch (Exception x)
            {
                // As in EvaluateExpression, the message appears only when numericUpDownConvertOnly
                // is above -1.
                if (numericUpDownConvertOnly.Value > -1)
                    QuickForms.NormalMessage("Error getting a related fiels: " + Environment.NewLine + specialInstructions + Environment.NewLine + x.Message);
            }
            return "";

        }

        /// <summary>
        /// Collapses doubled backslashes after the first two characters while keeping those two, so
        /// a UNC prefix survives: \\srv\\dir\\f.jpg becomes \\srv\dir\f.jpg.
        /// </summary>
        string fixFilePath(string filePath)
        {
            string filePart = filePath.Substring(2).Replace("\\\\", "\\");
            return filePath.Substring(0, 2) + filePart;

        }

        /// <summary>
        /// Returns the image directory, calling getPPInfo only while the cached value is empty.
        /// </summary>
        string ppImageDirLocation()
        {
            if (PPImageDir == string.Empty)
                getPPInfo();
            return PPImageDir;
        }
        /// <summary>
        /// Fills PPImageDir and PPMediaDir from the source database; PPInfoRead stops any further
        /// reads once either route has succeeded, even if the values found were empty.
        /// </summary>
        void getPPInfo()
        {

            if (!PPInfoRead)
            {
                try
                {
                    // First tries the imagedir and multimedia columns of mycontrol's first row;
                    // any failure, including an empty result, switches to the master-table route.
                    dbmetadata.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT imagedir, multimedia  FROM mycontrol", null, System.Data.CommandType.Text);
                    PPImageDir = dbmetadata.MasterEntity.DefaultView[0]["imagedir"].ToString();
                    PPMediaDir = dbmetadata.MasterEntity.DefaultView[0]["multimedia"].ToString();
                    PPInfoRead = true;
                }
                catch
                {
                    // The fallback reads ppfolders from master, drops everything from back:
                    // onward, then drops everything up to five characters past img:. Example:
                    // "IMG: C:\pics BACK: D:\old" keeps "C:\pics " and trims it to C:\pics. If
                    // this query throws, the exception leaves getPPInfo with PPInfoRead still
                    // false.
                    dbmetadata.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT ppfolders  FROM master", null, System.Data.CommandType.Text);
                    string ppFolders = dbmetadata.MasterEntity.DefaultView[0]["ppfolders"].ToString();
                    int goToIndex = ppFolders.ToLower().IndexOf("back:");
                    if (goToIndex > -1)
                        ppFolders = ppFolders.Substring(0, goToIndex);
                    goToIndex = ppFolders.ToLower().IndexOf("img:");
                    if (goToIndex > -1)
                        ppFolders = ppFolders.Substring(goToIndex + 5);
                    //note this code asumes the preferred image source has the IMG: tag in it
                    //it also ignored the back section
                    PPImageDir = ppFolders.Trim();
                    // This route has no media folder, so PPMediaDir is set to empty.
                    PPMediaDir = "";
                    PPInfoRead = true;
                }
            }


        }
        /// <summary>
        /// Once PPInfoRead is true, getPPInfo does nothing, so a media directory that came back
        /// empty stays empty on later calls.
        /// </summary>
        string ppMediaDirLocation()
        {
            if (string.IsNullOrEmpty(PPMediaDir))
                getPPInfo();
            return PPMediaDir;
        }

        /// <summary>
        /// Links an image file named by the field value to a target record through an &lt;image
        /// dir;type;caption;detail&gt; tag. It builds the full path, records the file as missing if
        /// it is absent, otherwise finds the record key for the type, adds the image, and can write
        /// caption and detail subfields into image_desc.
        /// </summary>
        void UpdateProficioImage(string fieldValue, int keyValue, string keyValueString,
            string targetDatabase, string proficioTable, string proficioField, int proficioSubFieldIndex, string proficioSupplType,
            bool appendData, bool stackData,bool repeatdata,bool noduplicates, string specialInstructions, DataRow oneDataRow)
        {

            string imageFile = "";
            string captionDesc = "";
            string imageType = "";
            string detailLink = "";

            try
            {
                // Takes the text after "<image" up to the next '>', so <image
                // {ppimagedir};objects;title_col> gives "{ppimagedir};objects;title_col", which
                // splits into three directions.
                string DirectionsOnly = specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<image") + 6).Trim();
                DirectionsOnly = DirectionsOnly.Substring(0, DirectionsOnly.IndexOf(">"));
                string[] directions = DirectionsOnly.Replace("<", "").Replace(">", "").Split(new char[] { ';' });

                if (directions.Length > 0)
                {

                    directions[0] = directions[0].Replace("'", "").Replace("\"", "").Trim();
                    imageFile = directions[0];

                    // The {ppimagedir} marker replaces the whole first direction with the cached
                    // image directory, not only the marker text.
                    if (imageFile.ToLower().IndexOf("{ppimagedir}") > -1)
                    {
                        imageFile = ppImageDirLocation();
                    }

                    // A {field:name} marker replaces the directory with that column's value from
                    // the current row.
                    if (imageFile.ToLower().IndexOf("{field:") > -1)
                    {
                        string targetField = imageFile.Substring(imageFile.ToLower().IndexOf("{field:") + 7);
                        targetField = targetField.Substring(0, targetField.IndexOf("}"));
                        imageFile = oneDataRow[targetField].ToString();
                    }

                    // Doubled backslashes in the field value are collapsed before the name is
                    // joined to the directory.
                    string imageFilename = fieldValue.Replace(@"\\",@"\");

                    // Drive-letter or UNC directories are joined by hand with exactly one
                    // backslash, so C:\img\ and \a.jpg give C:\img\a.jpg; other directories are
                    // combined under the application base directory.
                    if (imageFile.StartsWith(@"\\") || imageFile.Substring(1, 1) == ":") //top level drop the trailing \
                    {
                        if (imageFile.EndsWith(@"\"))
                            imageFile = imageFile.Substring(0, imageFile.Length - 1);

                        if (imageFilename.StartsWith(@"\"))
                            imageFilename = imageFilename.Substring(1);

                        imageFile = imageFile + @"\" + imageFilename;
                    }
                    else
                        imageFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(imageFile, imageFilename));


                    if (System.IO.File.Exists(imageFile))
                    {
                        // The shared images entity and imageController are created only when the
                        // first existing file is met. The Top 1 load fetches at most one row, and
                        // Top is reset to -1 so later loads are not limited.
                        if (images == null)
                        {
                            images = new ImagingDataEntry();
                            images.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            images.Query.Top = 1;
                            images.Query.Load();
                            images.Query.Top = -1;

                            imageController = new ImageController();
                            // Storage locations and types are copied from SystemOptions only when
                            // an instance exists.
                            if (SystemOptions.Instance != null)
                            {
                                imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
                                imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
                                imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
                                imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
                            }
                        }
                    }
                    else
                    {
                        // A missing file increments the count, adds a line naming the path and key
                        // string, is remembered as LastMissing, and ends the call without adding
                        // an image.
                        MissingImageCount = MissingImageCount + 1;
                        MissingImageFiles = MissingImageFiles + Environment.NewLine + imageFile + " image file missing for key " + keyValueString;
                        LastMissing = imageFile;
                        return;
                    }

                    // Without a second direction, or with an empty one, no image is added.
                    if (directions.Length > 1)
                    {
                        imageType = directions[1].Replace("\"", "").Replace("'", "").Replace(">", "");

                        if (imageType != string.Empty)
                        {
                            int keyIndex = -1;
                            // When the instructions contain pparchivalnumber (matched
                            // case-sensitively), the key string is tried as biblio, fileunit,
                            // series and group in that order, and the first level that yields a
                            // key becomes the image type; if none does,
                            // ImagesKeyNotFoundThisRecord is incremented. Otherwise
                            // readProficioKey looks the key up for the given type.
                            if (specialInstructions.IndexOf("pparchivalnumber") > -1)
                            {

                                getProficioKeyFromString(keyValue, ref keyValueString, "biblio", ref keyIndex);
                                if (keyIndex > -1)
                                    imageType = "biblio";
                                else
                                {
                                    getProficioKeyFromString(keyValue, ref keyValueString, "fileunit", ref keyIndex);
                                    if (keyIndex > -1)
                                        imageType = "fileunit";
                                    else
                                    {
                                        getProficioKeyFromString(keyValue, ref keyValueString, "series", ref keyIndex);
                                        if (keyIndex > -1)
                                            imageType = "series";
                                        else
                                        {
                                            getProficioKeyFromString(keyValue, ref keyValueString, "group", ref keyIndex);
                                            if (keyIndex > -1)
                                                imageType = "group";
                                            else
                                                ImagesKeyNotFoundThisRecord = ImagesKeyNotFoundThisRecord + 1;
                                        }
                                    }
                                }

                            }
                            else
                                readProficioKey(keyValue, ref keyValueString, imageType, ref keyIndex);

                            // If no key was found, the current main table's primary key is used;
                            // only if that is also negative does the method return without an
                            // image.
                            if (keyIndex < 0)
                                keyIndex = currentMainTablePrimaryKey;

                            if (keyIndex > -1)
                            {
                                // AddNewImage's result is kept in currentImageID so the caption
                                // step can reload that same image row.
                                currentImageID = AddNewImage(imageFile, keyIndex, imageType);

                                // Caption and detail name columns of the source row; their values
                                // go into subfields 2 and 3 of image_desc through
                                // FormattedMemoTools.SetSubFieldValue, and the row is saved only
                                // if the reload found it.
                                if (directions.Length > 2)
                                {
                                    captionDesc = directions[2].Replace("\"", "").Replace("'", "").Replace(">", "");
                                    images.Where.Image_id.Value = currentImageID;
                                    images.Where.Image_id.Operator = WhereParameter.Operand.Equal;
                                    images.Query.Load();
                                    if (images.DefaultView.Count > 0)
                                    {
                                        if (captionDesc != string.Empty)
                                        {
                                            images.DefaultView[0]["image_desc"] = FormattedMemoTools.SetSubFieldValue(images.DefaultView[0]["image_desc"].ToString(), oneDataRow[captionDesc].ToString(), 2);
                                        }
                                        if (directions.Length > 3)
                                        {
                                            detailLink = directions[3].Replace("\"", "").Replace("'", "").Replace(">", "");
                                            if (detailLink != string.Empty)
                                            {
                                                images.DefaultView[0]["image_desc"] = FormattedMemoTools.SetSubFieldValue(images.DefaultView[0]["image_desc"].ToString(), oneDataRow[detailLink].ToString(), 3);

                                            }
                                        }

                                        images.Save();
                                    }
                                }
                            }
                            else
                            {
                                return; //they just didn't have the main part of the key to connect this up
                            }
                            return;
                        }
                    }
                }
                else
                    return;
            }
            catch (Exception x)
            {
                // Any failure in the path, key or save steps ends up here, and the message names
                // the instructions and the target table and field.
                if (numericUpDownConvertOnly.Value > -1)
                    QuickForms.NormalMessage("Error in updating Proficio image: " + Environment.NewLine + specialInstructions + Environment.NewLine
                        + proficioTable + "/" + proficioField + Environment.NewLine + x.Message);
            }
        }
        /// <summary>
        /// Follows the same flow as UpdateProficioImage with two differences: the first direction
        /// has no {field:} form, and for a non-archival type the key string comes from CurrentKeys
        /// for that type instead of the caller's keyValueString.
        /// </summary>
        void UpdateProficioPPImage(string fieldValue, int keyValue, string keyValueString,
           string targetDatabase, string proficioTable, string proficioField, int proficioSubFieldIndex, string proficioSupplType,
           bool appendData, bool stackData,bool repeatdata, bool noduplicates, string specialInstructions, DataRow oneDataRow)
        {

            string imageFile = "";
            string captionDesc = "";
            string imageType = "";
            string detailLink = "";

            try
            {
                string DirectionsOnly = specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<image") + 6).Trim();
                DirectionsOnly = DirectionsOnly.Substring(0, DirectionsOnly.IndexOf(">"));
                string[] directions = DirectionsOnly.Replace("<", "").Replace(">", "").Split(new char[] { ';' });

                if (directions.Length > 0)
                {

                    directions[0] = directions[0].Replace("'", "").Replace("\"", "").Trim();
                    imageFile = directions[0];

                    if (imageFile.ToLower().IndexOf("{ppimagedir}") > -1)
                    {
                        imageFile = ppImageDirLocation();
                    }



                     string imageFilename = fieldValue.Replace(@"\\",@"\");

                    if (imageFile.StartsWith(@"\\") || imageFile.Substring(1, 1) == ":") //top level drop the trailing \
                    {
                        if (imageFile.EndsWith(@"\"))
                            imageFile = imageFile.Substring(0, imageFile.Length-1);

                        if (imageFilename.StartsWith(@"\"))
                            imageFilename = imageFilename.Substring(1);

                        imageFile = imageFile + @"\" + imageFilename;
                    }
                    else
                        imageFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(imageFile, imageFilename));


                    // As in UpdateProficioImage, the shared entity and controller are set up only
                    // once an existing file has been found.
                    if (System.IO.File.Exists(imageFile))
                    {
                        if (images == null)
                        {
                            images = new ImagingDataEntry();
                            images.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            images.Query.Top = 1;
                            images.Query.Load();
                            images.Query.Top = -1;

                            imageController = new ImageController();
                            if (SystemOptions.Instance != null)
                            {
                                imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
                                imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
                                imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
                                imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
                            }
                        }
                    }
                    else
                    {
                        // Missing files are counted and listed the same way, reported with the
                        // caller's keyValueString.
                        MissingImageCount = MissingImageCount + 1;
                        MissingImageFiles = MissingImageFiles + Environment.NewLine + imageFile + " image file missing for key " + keyValueString;
                        LastMissing = imageFile;
                        return;
                    }

                    if (directions.Length > 1)
                    {
                        imageType = directions[1].Replace("\"", "").Replace("'", "").Replace(">", "");

                        if (imageType != string.Empty)
                        {
                            int keyIndex = -1;
                            if (specialInstructions.IndexOf("pparchivalnumber") > -1)
                            {

                                getProficioKeyFromString(keyValue, ref keyValueString, "biblio", ref keyIndex);
                                if (keyIndex > -1)
                                    imageType = "biblio";
                                else
                                {
                                    getProficioKeyFromString(keyValue, ref keyValueString, "fileunit", ref keyIndex);
                                    if (keyIndex > -1)
                                        imageType = "fileunit";
                                    else
                                    {
                                        getProficioKeyFromString(keyValue, ref keyValueString, "series", ref keyIndex);
                                        if (keyIndex > -1)
                                            imageType = "series";
                                        else
                                        {
                                            getProficioKeyFromString(keyValue, ref keyValueString, "group", ref keyIndex);
                                            if (keyIndex > -1)
                                                imageType = "group";
                                            else
                                                ImagesKeyNotFoundThisRecord = ImagesKeyNotFoundThisRecord + 1;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // CurrentKeys is indexed by the image type, and its text is passed
                                // by ref through a local copy, so any change readProficioKey makes
                                // does not reach keyValueString.
                                string sendKeyString = CurrentKeys[imageType].ToString();
                                readProficioKey(keyValue, ref sendKeyString, imageType, ref keyIndex);
                            }
                            if (keyIndex < 0)
                                keyIndex = currentMainTablePrimaryKey;

                            if (keyIndex > -1)
                            {
                                // The key and caption handling from here on matches
                                // UpdateProficioImage, including the fallback to
                                // currentMainTablePrimaryKey.
                                currentImageID = AddNewImage(imageFile, keyIndex, imageType);

                                if (directions.Length > 2)
                                {
                                    captionDesc = directions[2].Replace("\"", "").Replace("'", "").Replace(">", "");
                                    images.Where.Image_id.Value = currentImageID;
                                    images.Where.Image_id.Operator = WhereParameter.Operand.Equal;
                                    images.Query.Load();
                                    if (images.DefaultView.Count > 0)
                                    {
                                        if (captionDesc != string.Empty)
                                        {
                                            images.DefaultView[0]["image_desc"] = FormattedMemoTools.SetSubFieldValue(images.DefaultView[0]["image_desc"].ToString(), oneDataRow[captionDesc].ToString(), 2);
                                        }
                                        if (directions.Length > 3)
                                        {
                                            detailLink = directions[3].Replace("\"", "").Replace("'", "").Replace(">", "");
                                            if (detailLink != string.Empty)
                                            {
                                                images.DefaultView[0]["image_desc"] = FormattedMemoTools.SetSubFieldValue(images.DefaultView[0]["image_desc"].ToString(), oneDataRow[detailLink].ToString(), 3);

                                            }
                                        }

                                        images.Save();
                                    }
                                }
                            }
                            else
                            {
                                return; //they just didn't have the main part of the key to connect this up
                            }
                            return;
                        }
                    }
                }
                else
                    return;
            }
            catch (Exception x)
            {
                if (numericUpDownConvertOnly.Value > -1)
                    QuickForms.NormalMessage("Error in updating Proficio image: " + Environment.NewLine + specialInstructions + Environment.NewLine
                        + proficioTable + "/" + proficioField + Environment.NewLine + x.Message);
            }
        }
        /// <summary>
        /// Writes the in-memory imageBlob to a temporary file whose extension is chosen from the
        /// decoded image format, sets up the shared image objects, resolves the record key, and
        /// deletes the temporary file again.
        /// </summary>
        void UpdateProficioMimsyImage(string fieldValue, int keyValue, string keyValueString,
          string targetDatabase, string proficioTable, string proficioField, int proficioSubFieldIndex, string proficioSupplType,
          bool appendData, bool stackData,bool repeatdata, bool noduplicates, string specialInstructions, DataRow oneDataRow)
        {
            try
            {
                // The whole instruction string is used, with '<' and '>' removed and split on
                // semicolons; direction 1 replaces the default image type objects, and direction 2
                // names a caption column of the current row.
                string DirectionsOnly = specialInstructions.Substring(0);
                string[] directions = DirectionsOnly.Replace("<", "").Replace(">", "").Split(new char[] { ';' });
                string imageType = "objects";
                string captionDesc = "";
                if (directions.Length > 1)
                {
                    imageType = directions[1].Replace("'", "").Replace("\"", "");
                }
                // With a caption column its value loses quotes and has commas turned to dashes;
                // without one, the objects key from CurrentKeys is used with slashes turned to
                // dashes.
                if (directions.Length > 2)
                {
                    captionDesc = oneDataRow[directions[2]].ToString().Replace("'", "").Replace("\"", "");
                    captionDesc = captionDesc.Replace(",", "-");
                }
                else
                    captionDesc = CurrentKeys["objects"].ToString().Replace("/", "-");

                // Any extension is replaced with .jpg, so 1999-2.3 becomes 1999-2.jpg because
                // GetFileNameWithoutExtension treats .3 as an extension.
                captionDesc = System.IO.Path.GetFileNameWithoutExtension(captionDesc) + ".jpg";
                // GetTempFileName creates a .tmp file on disk; only its base name is reused, with
                // .jpg, in the temp folder.
                string imageFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetTempFileName()) + ".jpg");

                // The blob is decoded with System.Drawing, and the checks that follow swap the
                // .jpg extension according to RawFormat, leaving .jpg for JPEG and for any format
                // not listed.
                MemoryStream ms = new MemoryStream(imageBlob);
                Image image = Image.FromStream(ms);
                if (image.RawFormat.Equals(ImageFormat.Tiff))
                    imageFile = imageFile.Replace(".jpg", ".tif");
                if (image.RawFormat.Equals(ImageFormat.Exif))
                    imageFile = imageFile.Replace(".jpg", ".exit");
                if (image.RawFormat.Equals(ImageFormat.Emf))
                    imageFile = imageFile.Replace(".jpg", ".emf");
                if (image.RawFormat.Equals(ImageFormat.Gif))
                    imageFile = imageFile.Replace(".jpg", ".gif");
                if (image.RawFormat.Equals(ImageFormat.Jpeg))
                    imageFile = imageFile.Replace(".jpg", ".jpg");
                if (image.RawFormat.Equals(ImageFormat.Png))
                    imageFile = imageFile.Replace(".jpg", ".png");
                if (image.RawFormat.Equals(ImageFormat.Wmf))
                    imageFile = imageFile.Replace(".jpg", ".wmf");

                // Any file already at the chosen path is removed before saving.
                if (System.IO.File.Exists(imageFile))
                    System.IO.File.Delete(imageFile);

                // Saving with RawFormat keeps the blob's own encoding rather than converting it.
                image.Save(imageFile, image.RawFormat);

                if (images == null)
                {
                    images = new ImagingDataEntry();
                    images.ConnectionString = ConnectionStringTools.DbfConnectionString;
                    images.Query.Top = 1;
                    images.Query.Load();
                    images.Query.Top = -1;

                    imageController = new ImageController();
                    if (SystemOptions.Instance != null)
                    {
                        imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
                        imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
                        imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
                        imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
                    }
                    // LastSequenceNumber is reset only when the entity is created here, unlike in
                    // the other two image methods.
                    images.LastSequenceNumber = -1;
                }

                int keyIndex = -1;
                // The key is looked up for the chosen type and falls back to
                // currentMainTablePrimaryKey when none is found.
                readProficioKey(keyValue, ref keyValueString, imageType, ref keyIndex);

                if (keyIndex < 0)
                    keyIndex = currentMainTablePrimaryKey;

                // The temporary file is deleted before the method returns.
                if (System.IO.File.Exists(imageFile))
                    System.IO.File.Delete(imageFile);
            }

            catch (Exception x)
            {
                // As in the other image methods, the message appears only when
                // numericUpDownConvertOnly is above -1.
                if (numericUpDownConvertOnly.Value > -1)
                    QuickForms.NormalMessage("Error in updating Proficio mimsy image: " + Environment.NewLine + specialInstructions + Environment.NewLine
                        + proficioTable + "/" + proficioField + Environment.NewLine + x.Message);
            }
        }

    }
}
