/*
 * Report picture-box control that, for each bound record, gathers the images of the records
 * related to it and stacks them vertically into one bitmap. The constructor sets the primary key
 * of the first table in the form's data set and binds PrimaryKey to that column, so the report
 * engine pushes each row's key into the setter. The setter finds that row and asks a sub-module
 * object list for its related records. For each related record it resolves the entity's image key,
 * and RenderImages loads that key from the shared imaging data and draws its images into a grid
 * strip. Strips are stacked with 5-pixel gaps, and the control is resized to hold them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Design;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraPrinting;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [TypeConverter(typeof(PropertySorter))]
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UserDesigner.XRPictureBoxName", null, "Proficio Related Images")]
    public class ProficioRelatedImages : XRPictureBox
    {
        private const string HELP = "Proficio Images";
        /// <summary>
        /// -1 shows every image for each related record; RenderImages applies the cap separately to
        /// each related record, not to the total.
        /// </summary>
        private int _sequenceSelected = -1;
        /// <summary>
        /// Zero until BeforeReportPrint first records the parent band's height.
        /// </summary>
        private int _bandHeight = 0;
        /// <summary>
        /// Cell size, fixed from the designer size on the first bound key (-1 means unset) and
        /// shared by every strip RenderImages draws.
        /// </summary>
        private int _eachHeight = -1;
        private int _eachWidth = -1;
        /// <summary>
        /// -1 is both the initial value and the value the setter treats as no record, in which case
        /// it skips all work.
        /// </summary>
        private int _primaryKey = -1;
        
        private EImageFormat _formatSelected;
        private EImageColumns _columnsSelected;
        private BandHeightReset _bandHeightReset;

        public enum EImageFormat { ThumbNail, FullImage }

        public enum EImageColumns { OneColumn, TwoColumns, ThreeColumns, FourColumns }

        public enum BandHeightReset { DesignerHeight, MinimumPossibleHeight }

        public ProficioRelatedImages()
            : base()
        {
            Sizing = ImageSizeMode.ZoomImage;
            string primaryKeyColumn = FormProficioReports.entities.PrimaryKeyColumn;
            // Setting the table's primary key to the bound column is what lets Rows.Find in the
            // PrimaryKey setter look up the current row.
            FormProficioReports.dataSet.Tables[0].PrimaryKey = new DataColumn[] { FormProficioReports.dataSet.Tables[0].Columns[primaryKeyColumn] };

            DataBindings.Clear();
            // The only binding: each report row sets PrimaryKey, which triggers loading and
            // drawing.
            DataBindings.Add("PrimaryKey", FormProficioReports.dataSet.Tables[0].DefaultView, primaryKeyColumn);
        }
        
        [Category("Proficio Element: Field")]
        [DisplayName("Format Selected")]
        [Description("Change this property to select the image format to use. ")]
        [PropertyOrder(1)]
        [System.ComponentModel.DefaultValue("")]
        [SRCategory(ReportStringId.CatBehavior)]
        [Bindable(false)]
        public EImageFormat FormatSelected 
        {
            get { return _formatSelected; }
            set { _formatSelected = value; }
        }

        [Category("Proficio Element: Field")]
        [DisplayName("Number of Images to Show")]
        [Description("Change this property to select the number of images to show.  Use -1 for all images. ")]
        [PropertyOrder(2)]
        [System.ComponentModel.DefaultValue("")]
        [SRCategory(ReportStringId.CatBehavior)]
        [Bindable(false)]
        public int SequenceSelected 
        {
            get { return _sequenceSelected; }
            set { _sequenceSelected = value; }
        }

        [Category("Proficio Element: Field")]
        [DisplayName("Number of Columns to Display Images")]
        [Description("Change this property to select the number of columns for multiple images (image sequence = -1). ")]
        [PropertyOrder(3)]
        [System.ComponentModel.DefaultValue("")]
        [SRCategory(ReportStringId.CatBehavior)]
        [Bindable(false)]
        public EImageColumns ColumnsSelected
        {
            get { return _columnsSelected; }
            set { _columnsSelected = value; }
        }

        [Category("Proficio Element: Field Size/Location")]
        [DisplayName("Band Height Resizing")]
        [Description("Select whether the band this image is in should be sized so that its minimum size is specified in the designer or the smallest possible.")]
        [PropertyOrder(1)]
        [System.ComponentModel.DefaultValue("")]
        [SRCategory(ReportStringId.CatBehavior)]
        [Bindable(false)]
        public BandHeightReset BandHeightResize
        {
            get { return _bandHeightReset; }
            set { _bandHeightReset = value; }
        }

        [Category("Proficio Element: Field Size/Location")]
        [Editor(typeof(UIHelpInstructions), typeof(UITypeEditor))]
        [Description("Select this property to show help for the Proficio Field control.")]
        [PropertyOrder(2)]
        [System.ComponentModel.DefaultValue("")]
        [SRCategory(ReportStringId.CatBehavior)]
        [Bindable(false)]
        public string Help
        {
            get { return HELP; }
            set { }
        }

        [SRCategory(ReportStringId.CatBehavior)]
        [DefaultValue(-1)]
        [Bindable(false)]
        [Browsable(false)]
        public int PrimaryKey
        {
            get { return _primaryKey; }
            set
            {
                _primaryKey = value;
                // A key of -1 leaves the previous image and size as they were.
                if (_primaryKey != -1)
                {
                    int nbrOfColumns = 1;
                    // Column count used by every strip; any value outside the four members falls
                    // back to 1.
                    switch (_columnsSelected)
                    {
                        case EImageColumns.OneColumn: nbrOfColumns = 1; break;
                        case EImageColumns.TwoColumns: nbrOfColumns = 2; break;
                        case EImageColumns.ThreeColumns: nbrOfColumns = 3; break;
                        case EImageColumns.FourColumns: nbrOfColumns = 4; break;
                        default: nbrOfColumns = 1; break;
                    }

                    // Captured before the control is shrunk to height 0 below, so later rows still
                    // see the designer size. Example: width 300 with TwoColumns gives cells 150
                    // wide.
                    if (_eachWidth == -1)
                    {
                        _eachWidth = Width / nbrOfColumns;
                    }
                    if (_eachHeight == -1)
                    {
                        _eachHeight = Height;
                    }

                    // make control height 0 in case lots of rows
                    this.Size = new System.Drawing.Size(Width, 0);

                    // force band height to 0 so we expand as necessary
                    if (Parent.GetType() == typeof(DevExpress.XtraReports.UI.DetailBand))
                    {
                        // Only a parent whose exact type is DetailBand is changed. DesignerHeight
                        // restores the captured band height; MinimumPossibleHeight sets 0 so the
                        // band grows with the control.
                        Parent.Height = (int)_bandHeightReset == (int)BandHeightReset.DesignerHeight ? _bandHeight : 0;
                    }


                    // get the record that is being asked for
                    SubModuleObjectsList subModule = SubModuleObjectsListFactory.CreateObjectsList(FormProficioReports.entities.ModuleName, FormProficioReports.dataDirectoryInfo);
                    // Rows.Find depends on the primary key set in the constructor. GetData
                    // receives the key together with that row's readable-key column value, and the
                    // related records are then read from DisplayTable.
                    DataRow currentRow = FormProficioReports.dataSet.Tables[0].Rows.Find(_primaryKey);
                    subModule.GetData(_primaryKey, new object[] { currentRow[FormProficioReports.entities.ReadablePrimaryKeyColumn] });

                    List<Bitmap> bitmaps = new List<Bitmap>();
                    int totalHeight = 0;
                    // Each related row gives its data directory, table name and readable key.
                    // Together these locate the related entity, whose image-link column holds the
                    // key passed to RenderImages.
                    foreach (DataRow row in subModule.DisplayTable.Rows)
                    {
                        string pictureDirectory = (string)row["DirectoryName"];
                        DataDirectoryInfo relatedDataDirectory = SystemMetadata.Instance[pictureDirectory];
                        EntitiesInfo relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo((string)row["TableName"]);
                        // The related entity is given its own directory's connection string before
                        // loading, since that directory comes from the related row rather than
                        // from the report's data.
                        relatedEntity.ConnectionString = relatedDataDirectory.ConnectionString;
                        relatedEntity.LoadByReadableKeyArray(new object[] { row["ReadableKeySummary"] });
                        string imageFileName = (string)relatedEntity.MasterEntity.GetColumn(relatedEntity.ImageLinkColumn);
                        Bitmap bitmap = RenderImages(imageFileName, nbrOfColumns);
                        // Related records with nothing to show come back as null and are left out,
                        // so they add neither height nor a gap.
                        if (!object.ReferenceEquals(bitmap, null))
                        {
                            bitmaps.Add(bitmap);
                            totalHeight += bitmap.Height;
                        }
                    }

                    // determine the required height of the image, accounting for rows
                    Size = new System.Drawing.Size(Size.Width, totalHeight + 5 * bitmaps.Count);

                    // Height was just set to the strips' total plus 5 per strip; for example,
                    // strips of 210 and 105 give 315 + 10 = 325. With no strips, the control stays
                    // at height 0 and the image is cleared.
                    if (bitmaps.Count > 0)
                    {
                        Bitmap bitmap = new Bitmap(this.Size.Width, this.Size.Height);
                        Graphics g = Graphics.FromImage(bitmap);
                        int heightCount = 0;
                        // Strips are drawn top to bottom in DisplayTable order at x = 0, each
                        // starting 5 pixels below the previous one's bottom.
                        foreach (Bitmap bm in bitmaps)
                        {
                            g.DrawImage(bm, 0, heightCount);
                            heightCount += bm.Height + 5;
                        }
                        // Sizing is already Normal here, because RenderImages switches it whenever
                        // it returns a strip, and at least one strip exists.
                        Image = bitmap;
                    }
                    else
                    {
                        Image = null;
                    }
                }
            }
        }
        /// <summary>
        /// Render a number of images into one image.
        /// </summary>
        /// <param name="imageFileName">The file name format to use</param>
        /// <param name="nbrOfColumns">The total number of columns</param>
        private Bitmap RenderImages(string imageFileName, int nbrOfColumns)
        {
            // Stays null when no images are to be shown, which the caller uses to skip the record.
            Bitmap bitmap = null;
            // The imaging query is form-wide, so each call clears its where clause and reloads it
            // for this key only, replacing whatever the previous related record loaded.
            FormProficioReports.imagingData.Where.WhereClauseReset();
            FormProficioReports.imagingData.LoadByImageKey(imageFileName);

            // Example: with 4 images loaded, SequenceSelected 2 gives 2, while -1 or 9 gives 4.
            int nbrImagesToShow = _sequenceSelected == -1 ? FormProficioReports.imagingData.DefaultView.Count : _sequenceSelected;

            // make sure we don't try to show more images than we have
            nbrImagesToShow = Math.Min(nbrImagesToShow, FormProficioReports.imagingData.DefaultView.Count);

            if (nbrImagesToShow > 0)
            {
                // determine the required height of the image, accounting for rows
                int nbrOfRows = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(nbrImagesToShow) / Convert.ToDecimal(nbrOfColumns)));
                // Strip height is rows times (cell height + 5); for example, 3 images in 2 columns
                // make 2 rows, so 100-high cells give 210.
                bitmap = new Bitmap(Size.Width, (_eachHeight + 5) * nbrOfRows);

                // create the image in memory
                System.Drawing.Graphics g = Graphics.FromImage(bitmap);
                // Starts at the first loaded image; MoveNext after each pass advances the
                // position, including after images that come back null.
                FormProficioReports.imagingData.Rewind();
                Image renderImage;
                RedPhoto p;
                int imageCountInRow = 0;
                int imageRowCount = 0;
                for (int c = 0; c < nbrImagesToShow; c++)
                {
                    p = new RedPhoto(FormProficioReports.imagingData);
                    if (_formatSelected == EImageFormat.FullImage)
                    {
                        renderImage = p.GetFullImage();
                    }
                    else
                    {
                        renderImage = p.GetThumbnail();
                    }
                    // A null image uses up a pass but takes no cell. Other images are resized to
                    // the control's full width and the cell height, then placed at x = column
                    // times cell width and y = row times (cell height + 5).
                    if (renderImage != null)
                    {
                        renderImage = Alvavik.Imaging.RedImageLibrary.GetResizedImage(Size.Width, _eachHeight, renderImage);
                        g.DrawImage(renderImage, _eachWidth * imageCountInRow, (_eachHeight + 5) * imageRowCount);
                        imageCountInRow++;
                        // Wraps to a new row when the count in the row reaches nbrOfColumns.
                        if (imageCountInRow + 1 > nbrOfColumns)
                        {
                            imageCountInRow = 0;
                            imageRowCount++;
                        }
                    }
                    FormProficioReports.imagingData.MoveNext();
                }

                // assign the complete image to the control
                Sizing = ImageSizeMode.Normal;
            }
            return bitmap;
        }
        
        protected override void BeforeReportPrint()
        {
            base.BeforeReportPrint();
            // Only the first call stores the band height, keeping the designer value after the
            // setter has set the band to 0.
            if (_bandHeight == 0)
            {
                _bandHeight = Parent.Height;
            }
        }
    }
}
