using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using DevExpress.Web;
using System.Collections.Specialized;
using ACPDFCREACTIVEX;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Runtime.ConstrainedExecution;
using System.Security;
using Microsoft.Win32;
using Alvavik.BusinessHybrid.Imaging;

namespace QuateNor
{
    public class DocumentLink : System.Web.UI.Page
    {
        /// <summary>
        /// Parsed from the third '+' segment; -1 when that segment is missing or not a number.
        /// </summary>
        int recordID;
        /// <summary>
        /// Fourth segment for non-image tables, passed to GetDocumentLink; -1 when missing or not a
        /// number.
        /// </summary>
        int mediaSeq;
        /// <summary>
        /// Second segment; the value "images", in any case, selects the image path in Page_Load.
        /// </summary>
        string relatedTable;
        /// <summary>
        /// Copy of relatedTable, used as the entity name for loading the record and for choosing
        /// the archival number format.
        /// </summary>
        string mainTable;
        /// <summary>
        /// First segment, passed to GetDocumentLink to locate the stored document.
        /// </summary>
        string directoryName;
        /// <summary>
        /// Fourth segment on the image path, used as text without parsing.
        /// </summary>
        String ImageKey;
        /// <summary>
        /// TempWorkDirectory under the server root; holds the scratch files that ConvertToPDF,
        /// AddCopyRight and DownloadFile write and then delete.
        /// </summary>
        string tempdir;
        /// <summary>
        /// Rebuilt on each ConvertToPDF call that finds a record; holds one row per caption field,
        /// with name, label, value and order.
        /// </summary>
        public DataTable fieldList;
        /// <summary>
        /// Caption text built from fieldList with one line per field; reset to empty at the start
        /// of each ConvertToPDF call.
        /// </summary>
        string fieldInfo = "";
        RedInternetFunctions redInternetFunctions;
        DataDirectoryInfo dataDirectoryInfo;
        EntitiesInfo entitiesTable;
        /// <summary>
        /// Carries the session token across postbacks, because SessionID starts empty on every
        /// request.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox RestartControl;
        string SessionID = "";
        //This page is used for public internet to show a file attachment.
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Keeps everything from "+Session=" to the end of the query string, e.g.
                // "d+t+12+2+Session=xyz" gives "+Session=xyz".
                if (Request.QueryString.ToString().IndexOf("+Session=") > -1
                    & SessionID == string.Empty)
                {
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                }
                // Asks SQLSession to restore session state when the current session is absent or
                // empty, or when its ID does not appear in the token; the call may rewrite
                // SessionID by reference.
                if (this.Session == null || this.Session.Count < 1 || SessionID.IndexOf(this.Session.SessionID) == -1)
                {
                    SQLSession.RestoreSession(ref SessionID, this.Session);
                }
                // Stores the token in the control so a postback can read it back in the else
                // branch.
                RestartControl.Text = SessionID;
            }
            else
            {
                SessionID = RestartControl.Text;
            }
            // Segments after the split are [0] directory, [1] table, [2] record ID and [3] media
            // sequence or image key; a query with fewer than two segments makes the [1] index
            // throw.
            string directoryString = Request.QueryString.ToString();
            String[] CommaDelimString = directoryString.Split('+');
            directoryName = CommaDelimString[0];
            relatedTable = CommaDelimString[1];
            ImpersonationClass impersonationClass = new ImpersonationClass();
            // On the first request of a session, the impersonation account's credentials are
            // copied into the session; later requests reuse the stored values.
            if (this.Session["Login"] == null)
            {
                this.Session["Login"] = impersonationClass.LoginName;
                this.Session["Domain"] = impersonationClass.Domain;
                this.Session["PassWord"] = impersonationClass.PassWord;
            }
            // File access from here on, including the temp directory, runs under this identity
            // until one of the Unimpersonate calls on the exit paths.
            impersonationClass.Impersonate(this.Session["Domain"].ToString(), this.Session["Login"].ToString(), this.Session["PassWord"].ToString());
            if (SystemOptions.Initialized == false)
                SystemOptions.Initialize();
            // Scratch files from ConvertToPDF and AddCopyRight go here, so the impersonated
            // account needs write access to it.
            tempdir = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "TempWorkDirectory");
            // Non-image requests parse both numbers, and each failure becomes -1 on its own, e.g.
            // "d+t+12+x" gives recordID 12 and mediaSeq -1.
            if (relatedTable.ToLower() != "images")
            {
                try
                {
                    recordID = Convert.ToInt32(CommaDelimString[2]);
                }
                catch
                {
                    recordID = -1;
                }
                try
                {
                    mediaSeq = Convert.ToInt32(CommaDelimString[3]);
                }
                catch
                {
                    mediaSeq = -1;
                }
            }
            else
            {
                // Image requests take the fourth segment as a text key; a missing segment throws
                // here because this index sits outside any try.
                ImageKey = CommaDelimString[3];
                try
                {
                    recordID = Convert.ToInt32(CommaDelimString[2]);
                }
                catch
                {
                    recordID = -1;
                }

            }
            // The session must already hold a DataDirectoryInfo; its name and category set up the
            // parameter lookups that BuildPublicFieldList makes through redInternetFunctions.
            dataDirectoryInfo = (DataDirectoryInfo)this.Session["DataDirectoryInfo"];
            redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);
            mainTable = relatedTable;
            string documentType = "";
            // Image path: the JPEG from GetImageArray, or the blank placeholder, is wrapped into a
            // PDF and written raw, with no length or disposition header.
            if (relatedTable.ToLower() == "images")
            {
                byte[] returnBuffer = GetImageArray(ImageKey);
                Response.ClearHeaders();
                // ConvertToPDF looks up caption fields through mainTable and recordID, so it has
                // to run after both are set above.
                returnBuffer = this.ConvertToPDF(returnBuffer);
                Response.ContentType = "application/pdf";
                impersonationClass.Unimpersonate();
                MemoryStream ms = new MemoryStream(returnBuffer);
                ms.WriteTo(Response.OutputStream);
                return;
            }
            bool exists = false;
            // Returns the stored bytes and sets documentType by reference to the file's type,
            // which chooses the branch below.
            byte[] bytesArray = RFIFunctions.GetDocumentLink(mainTable, recordID, mediaSeq, directoryName, ref documentType, ref exists);
            // A null result sends the browser to the error page, and nothing else is written.
            if (bytesArray == null)
            {
                Response.Redirect("StartError.aspx?Unable to show the attached document");
                return;
            }
            Response.ClearHeaders();
            if (documentType.ToLower() == "pdf")
            {
                // The strip is considered only when a notice is in the session and the file is
                // under 20,000,000 bytes. AddCopyRight then stamps only files above PDFMaxSize
                // with fewer than 10 pages. With the default of 10, a 15,000,000-byte, 3-page PDF
                // is rasterised and stamped, while a 5,000,000-byte one goes out unchanged.
                if (Session["CopyRight"] != null & bytesArray.Length < 20000000)
                {
                    bytesArray = AddCopyRight(bytesArray);
                }
                // Inside this branch documentType is "pdf" in some case, so this gives
                // "application/" followed by the type as stored.
                Response.ContentType = "application/" + documentType;
            }
            else
            {
                // JPEGs are wrapped into a PDF and fall through to the shared write at the end;
                // other types that are not Word files fall through with no content type set here.
                if ((documentType.ToLower() == "jpg"))
                {
                    bytesArray = this.ConvertToPDF(bytesArray);
                    Response.ContentType = "application/pdf";
                }
                // Word branch: the later ContentType assignment replaces the earlier one, and the
                // body is written with BinaryWrite and an explicit Content-Length before
                // returning.
                if ((documentType.ToLower() == "doc" || documentType == "docx"))
                {
                    // added for doc files
                    Response.Clear();
                    Response.ContentType = "application/octet-stream; name=word.doc";
                    Response.AddHeader("content-transfer-encoding", "binary");
                    Response.AddHeader("content-disposition", "attachment;filename=word.doc");
                    Response.ContentEncoding = System.Text.Encoding.GetEncoding(1251);
                    Response.AddHeader("Content-Disposition", "inline;");

                    Response.AddHeader("Content-Length", bytesArray.Length.ToString());
                    Response.ContentType = "application/ms-word";
                    Response.BinaryWrite(bytesArray);
                    impersonationClass.Unimpersonate();
                    return;
                }

            }
            // Shared write for PDFs, wrapped JPEGs and any other type.
            MemoryStream ms2 = new MemoryStream(bytesArray);
            ms2.WriteTo(Response.OutputStream);
            impersonationClass.Unimpersonate();

        }

        private byte[] ConvertToPDF(byte[] buffer)
        {
            // Loads the record named by mainTable and recordID; when no row loads, fieldInfo stays
            // empty and the caption holds only the notice.
            entitiesTable = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);
            entitiesTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[mainTable];
            entitiesTable.LoadByPrimaryKey(this.recordID);
            fieldInfo = "";
            if (entitiesTable.MasterEntity.RowCount > 0)
            {
                this.BuildPublicFieldList(entitiesTable.MasterEntity.DefaultView[0].Row);
                // Iterates the underlying table rows rather than the sorted view, so lines follow
                // the order AddItem added them, each preceded by a newline.
                foreach (System.Data.DataRow dr in fieldList.DefaultView.Table.Rows)
                {
                    fieldInfo = fieldInfo + System.Environment.NewLine + dr["fieldLabel"].ToString()
                        + " " + dr["fieldValue"].ToString();
                }
            }

            // Only the millisecond part of the current time, 0 to 999, goes into the name; an
            // existing file with that name is deleted before writing.
            string fname = "temp" + DateTime.Now.Millisecond.ToString() + ".jpg";
            string finName = System.IO.Path.Combine(tempdir, fname);
            if (System.IO.File.Exists(finName))
            {
                System.IO.File.Delete(finName);
            }
            File.WriteAllBytes(finName, buffer);
            ACPDFCREACTIVEX.PDFCreactiveXClass pdfClass = new PDFCreactiveXClass();
            /* Set License for Trial Version or Registed version */
            pdfClass.SetLicenseKey("Sample Licensee Co.", "<PDF_CREATOR_LICENSE_KEY>");
            //		2. Init PDF SDK
            pdfClass.InitBlank();
            pdfClass.CreateObject(ObjectTypeConstants.acObjectTypePicture, "Frame 1");
            //paper size
            int factor = 40;
            // A missing or non-numeric PDFSizeFactor keeps the default of 40.
            try
            {
                string factorSetting = System.Configuration.ConfigurationSettings.AppSettings["PDFSizeFactor"];
                if (factorSetting != null)
                {
                    factor = Convert.ToInt32(factorSetting);
                }
            }
            catch { }
            // factor is a percentage: the default 40 gives right 12240*40/100 = 4896 and bottom
            // 15840*40/100 = 6336.
            int right = 12240 * factor / 100;
            int bottom = 15840 * factor / 100;
            pdfClass.ObjectAttributeStr("Frame 1", "Left", "200");
            pdfClass.ObjectAttributeStr("Frame 1", "Top", "200");
            pdfClass.ObjectAttributeStr("Frame 1", "Right", right.ToString());
            pdfClass.ObjectAttributeStr("Frame 1", "Bottom", bottom.ToString());
            try
            {
                pdfClass.ObjectAttributeStr("Frame 1", "FileName", finName);
                pdfClass.CreateObject(ObjectTypeConstants.acObjectTypeText, "Frame 2");
                // The caption frame starts 400 units below the picture and is 1000 tall, so with
                // factor 40 top is 6736 and bot is 7736.
                int top = bottom + 400;
                int bot = top + 1000;
                pdfClass.CreateObject(ObjectTypeConstants.acObjectTypeText, "Frame 2");
                // Without a notice in the session, the caption frame gets no position or text.
                if (Session["CopyRight"] != null)
                {
                    pdfClass.ObjectAttributeStr("Frame 2", "Left", "200");
                    pdfClass.ObjectAttributeStr("Frame 2", "Top", top.ToString());
                    pdfClass.ObjectAttributeStr("Frame 2", "Right", 5000.ToString());
                    pdfClass.ObjectAttributeStr("Frame 2", "Bottom", bot.ToString());
                    pdfClass.ObjectAttributeStr("Frame 2", "Text", Session["CopyRight"]
                        + fieldInfo);
                    pdfClass.ObjectAttributeStr("Frame 2", "TextFont", "Arial,8,Normal");
                    pdfClass.ObjectAttributeStr("Frame 2", "Locked", "True");
                }

                // The PDF is saved next to the scratch JPEG with the extension swapped, read back,
                // and both files are deleted; an exception skips the deletions and returns null.
                string saveName = finName.Replace(".jpg", ".pdf");
                if (System.IO.File.Exists(saveName))
                {
                    System.IO.File.Delete(saveName);
                }
                //						-- Save
                pdfClass.Save(saveName, FileSaveOptionConstants.acFileSaveAll);
                byte[] resultBuffer = System.IO.File.ReadAllBytes(saveName);
                if (System.IO.File.Exists(finName))
                {
                    System.IO.File.Delete(finName);
                }
                if (System.IO.File.Exists(saveName))
                {
                    System.IO.File.Delete(saveName);
                }
                return resultBuffer;
            }
            catch { return null; }
        }

        private byte[] AddCopyRight(byte[] pdfArray)
        {
            try
            {
                string dir = tempdir;
                string pdfin = "temp" + DateTime.Now.Millisecond.ToString() + ".pdf";
                // DateTime.Now is read separately for each name, so the PDF and JPEG names can
                // carry different millisecond stamps.
                string jpgout = "temp" + DateTime.Now.Millisecond.ToString() + ".jpg";

                string pdffilein = System.IO.Path.Combine(dir, pdfin);
                string jpgfileout = System.IO.Path.Combine(dir, jpgout);
                System.IO.File.WriteAllBytes(pdffilein, pdfArray);

                PDFCreactiveXClass oPdfCreactiveX = new PDFCreactiveXClass();
                oPdfCreactiveX.SetLicenseKey("Sample Licensee Co.", "<PDF_CREATOR_LICENSE_KEY>");
                oPdfCreactiveX.TemplateMode = 1;
                int PDFMaxSize = 10; //10MB
                try
                {
                    // A missing or non-numeric PDFMaxSize keeps the default of 10.
                    string setting = System.Configuration.ConfigurationSettings.AppSettings["PDFMaxSize"];
                    if (setting != null)
                    {
                        PDFMaxSize = Convert.ToInt32(setting);
                    }
                }
                catch { }
                // The setting is in megabytes scaled by 1,000,000, e.g. 10 becomes 10,000,000
                // bytes.
                PDFMaxSize = PDFMaxSize * 1000000;
                oPdfCreactiveX.Open(pdffilein, "");
                int pages = oPdfCreactiveX.PageCount;
                // Rasterising happens only when the file is over that size and has fewer than 10
                // pages; otherwise the scratch file is removed and the input array is returned as
                // is.
                if (pdfArray.Length > PDFMaxSize & pages < 10)
                {
                    oPdfCreactiveX.Open(pdffilein, "");
                    string config = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "user.config");
                    int res = 72;
                    try
                    {
                        // A missing or non-numeric PDFResolution keeps 72 as the export
                        // resolution.
                        string resolutionSetting = System.Configuration.ConfigurationSettings.AppSettings["PDFResolution"];
                        if (resolutionSetting != null)
                        {
                            res = Convert.ToInt32(resolutionSetting);
                        }
                    }
                    catch { }
                    // The first page lands at jpgfileout; the loop below looks for later pages
                    // under the same base name with the page index appended, e.g. temp123.jpg,
                    // then temp1231.jpg, temp1232.jpg.
                    oPdfCreactiveX.ExportToJPeg(jpgfileout, res, 9);
                    oPdfCreactiveX = null;
                    System.Drawing.Image img = System.Drawing.Image.FromFile(jpgfileout);
                    // The first page's image starts the rebuilt PDF; later pages are appended to
                    // this buffer.
                    byte[] Buffer = global::Alvavik.BusinessHybrid.Imaging.PDFFunctions.ConvertToPDF(img);
                    img.Dispose();
                    System.IO.File.Delete(jpgfileout);
                    if (pages > 1)
                    {
                        // A page whose JPEG is missing is skipped, and an AddToPDF failure drops
                        // only that page, while its file is still deleted.
                        for (int i = 1; i < pages; i++)
                        {
                            string nextjpgPath = System.IO.Path.GetFileNameWithoutExtension(jpgfileout)
                                + i.ToString();
                            nextjpgPath = System.IO.Path.Combine(dir, nextjpgPath) + ".jpg";
                            if (System.IO.File.Exists(nextjpgPath))
                            {
                                img = System.Drawing.Image.FromFile(nextjpgPath);
                                if (img != null)
                                {
                                    try
                                    {
                                        Buffer = global::Alvavik.BusinessHybrid.Imaging.PDFFunctions.AddToPDF(Buffer, img);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    img.Dispose();
                                }
                                System.IO.File.Delete(nextjpgPath);
                            }
                        }
                    }
                    // The rebuilt PDF overwrites the scratch input and is opened in a fresh
                    // component instance for stamping.
                    System.IO.File.WriteAllBytes(pdffilein, Buffer);
                    oPdfCreactiveX = new PDFCreactiveXClass();
                    oPdfCreactiveX.SetLicenseKey("Sample Licensee Co.", "<PDF_CREATOR_LICENSE_KEY>");
                    oPdfCreactiveX.TemplateMode = 1;
                    oPdfCreactiveX.Open(pdffilein, "");
                }
                else
                {
                    System.IO.File.Delete(pdffilein);
                    return pdfArray;
                }
                oPdfCreactiveX.CreateObjectEx(ObjectTypeConstants.acObjectTypeText, "Frame 2", -1, 1);
                int factor = 40;
                try
                {
                    string factorSetting = System.Configuration.ConfigurationSettings.AppSettings["PDFSizeFactor"];
                    if (factorSetting != null)
                    {
                        factor = Convert.ToInt32(factorSetting);
                    }
                }
                catch { }
                int width = 12240 * factor / 100;
                int bottom = 15840 * factor / 100;
                // want to have no space at top. set all 0
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Left", 0.ToString());
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Top", 0.ToString());
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Right", 7000.ToString());
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Bottom", 250.ToString());
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Text", Session["CopyRight"].ToString());
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "TextFont", "Arial,8,Normal");
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "BackColor", "CCCCCC");
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "TextColor", "000000");
                oPdfCreactiveX.ObjectAttributeStr("Frame 2", "Locked", "True");
                oPdfCreactiveX.Refresh();
                // The source file is deleted before saving to the same path; the saved result is
                // then read back and removed.
                if (System.IO.File.Exists(pdffilein))
                {
                    System.IO.File.Delete(pdffilein);
                }
                oPdfCreactiveX.Save(pdffilein, FileSaveOptionConstants.acFileSaveView);
                byte[] arrayB = System.IO.File.ReadAllBytes(pdffilein);
                System.IO.File.Delete(pdffilein);
                return arrayB;
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// Returns JPEG bytes for the image with sequence 0 under imageKey, watermarked and scaled
        /// to 620 pixels wide; when the row is absent or any step throws, the BlankImage bytes come
        /// back instead.
        /// </summary>
        public byte[] GetImageArray(string imageKey)
        {
            if (SystemOptions.Initialized)
                SystemOptions.Initialize();

            ImagingData theImage = new ImagingData();
            theImage.ConnectionString = ConnectionStringTools.DbfConnectionString;
            int imageSequence = 0;
            try
            {
                if (imageSequence == -1)
                {
                    return BlankImage();
                }
                theImage.LoadByImageKeyWebReady(imageKey);
                theImage.Filter = "image_seq=" + imageSequence.ToString();
                if (theImage.DefaultView.Count == 0)
                {
                    return BlankImage();
                }
                global::Alvavik.BusinessHybrid.Imaging.RedPhoto redPhoto = new global::Alvavik.BusinessHybrid.Imaging.RedPhoto(theImage);
                // The file path is the first subfield of the image description, with the
                // [InternalFullPath] marker replaced by the configured internal image path.
                string imagePath = FormattedMemoTools.GetSubFieldValue(theImage.Image_desc, 0);
                if (SystemOptions.Initialized == false)
                    SystemOptions.Initialize();
                imagePath = imagePath.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);

                System.Drawing.Image image = new System.Drawing.Bitmap(imagePath);
                image = global::Alvavik.BusinessHybrid.Imaging.RedPhoto.WebWatermark(image);

                // Height keeps the aspect ratio: a 2480x3508 source has an aspect of about 0.707,
                // which gives 620x877.
                decimal aspect = Convert.ToDecimal(image.Width) / Convert.ToDecimal(image.Height);
                decimal x = 620 / aspect;
                System.Drawing.Bitmap tb = new System.Drawing.Bitmap(image, 620, Convert.ToInt32(x));

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                tb.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] ImageArray = ms.ToArray();

                return ImageArray;
            }
            catch
            {
                return BlankImage();
            }
        }
        /// <summary>
        /// Loads blank.jpg from the application's physical root and returns it encoded as BMP; a
        /// missing file throws to the caller.
        /// </summary>
        public byte[] BlankImage()
        {
            string AbsoluteWebPath = HttpContext.Current.Request.PhysicalApplicationPath.ToString();
            System.Drawing.Bitmap tb = new System.Drawing.Bitmap(AbsoluteWebPath + "blank.jpg");
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            tb.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            byte[] ImageArray = ms.ToArray();
            return ImageArray;
        }
        /// <summary>
        /// Fills fieldList with the caption fields. When the ZoomedImage parameter for mainTable
        /// plus "Field1" is empty, a fixed set is chosen by collection style. Otherwise ZoomedImage
        /// entries Field1, Field2 and so on are read until one comes back empty.
        /// </summary>
        private void BuildPublicFieldList(System.Data.DataRow theDataRow)
        {
            fieldList = new System.Data.DataTable("fieldList");
            fieldList.Columns.Add("fieldName");
            fieldList.Columns.Add("fieldLabel");
            fieldList.Columns.Add("fieldValue");
            fieldList.Columns.Add("order", typeof(System.Decimal));
            fieldList.DefaultView.Sort = "fieldName";
            System.Data.DataRow newDataRow = fieldList.DefaultView.Table.NewRow();
            if (redInternetFunctions.GetTableParameter("ZoomedImage", mainTable + "Field1") == string.Empty)
            {
                // Archives, Texts and Library styles each get their own fixed list; any other
                // style uses the object catalogue fields.
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives)
                {

                    AddItem("ArchivalTitle", "Title:", theDataRow, 0);
                    AddItem("ArchivalNumber", "Archival Number:", theDataRow, 1);
                }
                else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library || dataDirectoryInfo.CollectionStyle == ECollectionStyle.Texts)
                {
                    if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Texts)
                    {
                        AddItem("Title", "Title:", theDataRow, 0);
                        AddItem("Author", "Author:", theDataRow, 1);
                        AddItem("Callnbr", "Call Number:", theDataRow, 2);
                    }
                    else
                    {
                        AddItem("Title", "Title:", theDataRow, 0);
                        AddItem("group_nbr", "Collection Number:", theDataRow, 1);
                        AddItem("series_nbr", "Series Number:", theDataRow, 2);
                        AddItem("fileunit_nbr", "File Unit Number:", theDataRow, 3);
                        AddItem("biblio_nbr", "Item Number:", theDataRow, 4);
                    }

                }
                else
                {
                    AddItem("cat_nam", "Object Name", theDataRow, 0);
                    AddItem("cat_nbr", "Catalog Number", theDataRow, 1);
                    AddItem("artist", "Artist/Maker", theDataRow, 2);
                    AddItem("material", "Material", theDataRow, 3);
                    AddItem("categ_16", "Manufact. Date", theDataRow, 4);
                }
            }
            else
            {
                int i = 1;
                while (true)
                {
                    string entry = redInternetFunctions.GetTableParameter("ZoomedImage", "Field" + i.ToString());
                    if (entry == string.Empty)
                        break;
                    // Each entry has the form "FieldName:Label"; entries that do not split into
                    // exactly two parts are skipped but still advance i. For example,
                    // "Title:Title" adds field Title with label "Title: ".
                    StringCollection entrySet = global::Alvavik.SystemFramework.RedString.SplitToCollection(entry, ":");
                    if (entrySet.Count == 2)
                    {
                        AddItem(entrySet[0], entrySet[1], theDataRow, i);
                    }
                    i++;
                }
            }
            // Sorting the view by order leaves the underlying row order unchanged, and that row
            // order is what ConvertToPDF iterates.
            fieldList.DefaultView.Sort = "order";
        }
        /// <summary>
        /// Labels without a colon get ": " appended and others get a space, e.g. "Object Name"
        /// becomes "Object Name: " and "Title:" becomes "Title: ".
        /// </summary>
        private void AddItem(string FieldName, string FieldLabel, System.Data.DataRow theDataRow, decimal seq)
        {
            System.Data.DataRow newDataRow = fieldList.DefaultView.Table.NewRow();
            newDataRow["fieldName"] = FieldName;
            if (FieldLabel.IndexOf(":") == -1)
            {
                newDataRow["fieldLabel"] = FieldLabel + ": ";
            }
            else
            {
                newDataRow["fieldLabel"] = FieldLabel + " ";
            }
            //Missing fields return an error "No value given for one or more required parameters."
            //use the try/catch below to set value as empty string
            if (object.Equals(FieldName, "ArchivalNumber"))
            {
                // The name ArchivalNumber always takes the composed number instead of a column
                // value.
                newDataRow["fieldValue"] = ArchivalNumber(theDataRow);
            }
            else
            {
                try
                {
                    newDataRow["fieldValue"] = theDataRow[FieldName].ToString();
                }
                catch
                {
                    // A missing column falls back to the composed archival number, which is empty
                    // for any table other than the five that ArchivalNumber checks.
                    newDataRow["fieldValue"] = ArchivalNumber(theDataRow);
                }
            }
            newDataRow["order"] = seq;
            fieldList.DefaultView.Table.Rows.Add(newDataRow);
        }

        /// <summary>
        /// Composes the number from as many of GROUP_NBR, SERIES_NBR, FILEUNIT_NBR and BIBLIO_NBR
        /// as the table's level uses, or returns Callnbr for LIBRARY. Matching on mainTable is
        /// case-sensitive, so "group" returns the empty string.
        /// </summary>
        private string ArchivalNumber(System.Data.DataRow theDataRow)
        {
            if (object.Equals(mainTable, "GROUP"))
            {
                return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), "", "", "");
            }
            else if (object.Equals(mainTable, "SERIES"))
            {
                return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), theDataRow["SERIES_NBR"].ToString(), "", "");
            }
            else if (object.Equals(mainTable, "FILEUNIT"))
            {
                return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(), theDataRow["SERIES_NBR"].ToString(), theDataRow["FILEUNIT_NBR"].ToString(), "");
            }
            else if (object.Equals(mainTable, "BIBLIO"))
            {
                return ArchiveNumbers.GetFullNumber(theDataRow["GROUP_NBR"].ToString(),
                   theDataRow["SERIES_NBR"].ToString(), theDataRow["FILEUNIT_NBR"].ToString(),
                   theDataRow["BIBLIO_NBR"].ToString());
            }
            else if (object.Equals(mainTable, "LIBRARY"))
            {
                return theDataRow["Callnbr"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Writes the bytes to a scratch PDF in tempdir, sends that file as an attachment with a
        /// PDF content type, then ends the response.
        /// </summary>
        private void DownloadFile(byte[] bytesArray)
        {
            string fname = "temp" + DateTime.Now.Millisecond.ToString() + ".pdf";
            string savedFile = System.IO.Path.Combine(tempdir, fname);
            System.IO.File.WriteAllBytes(savedFile, bytesArray);
            Response.AppendHeader("content-disposition", "attachment; filename=" + savedFile);
            Response.ContentType = "application/pdf";
            Response.TransmitFile(savedFile);
            Response.End();
            if (System.IO.File.Exists(savedFile))
            {
                System.IO.File.Delete(savedFile);
            }
        }
    }
}
