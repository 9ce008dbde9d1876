/*
 * Report picture-box control that, whenever its bound image key changes, loads the matching images
 * from the shared imaging data. It draws up to the chosen number of them into one bitmap as a grid
 * of one to four columns, then resizes itself to fit that bitmap. The constructor binds
 * ImageSourceID to the image-link column of the first table in the form's data set, so the report
 * engine triggers rendering by setting that property for each row. BeforeReportPrint records the
 * parent band's height once, and the setter later applies either that height or zero to a detail
 * band. Cell width and height are fixed from the control's size on the first non-empty key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraPrinting;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [TypeConverter(typeof(PropertySorter))]
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UserDesigner.XRPictureBoxName", null, "Proficio Images")]
    public class ProficioImages : XRPictureBox
    {
        private const string HELP = "Proficio Images";
        /// <summary>
        /// -1 shows every image found for the key; any other value caps the count, and the setter
        /// then clamps it to the number actually loaded.
        /// </summary>
        private int _sequenceSelected = -1;
        /// <summary>
        /// Zero until BeforeReportPrint first records the parent band's height.
        /// </summary>
        private int _bandHeight = 0;
        /// <summary>
        /// Per-cell size, where -1 means not yet fixed. Both are taken from the designer size on
        /// the first non-empty key, before the control is shrunk to height 0, so later rows keep
        /// the same cells.
        /// </summary>
        private int _eachHeight = -1;
        private int _eachWidth = -1;
        private string _imageFieldName = string.Empty;
        private string _imageSourceId = string.Empty;
        
        private EImageFormat _formatSelected;
        private EImageColumns _columnsSelected;
        private BandHeightReset _bandHeightReset;

        public enum EImageFormat { ThumbNail, FullImage }

        public enum EImageColumns { OneColumn, TwoColumns, ThreeColumns, FourColumns }

        public enum BandHeightReset { DesignerHeight, MinimumPossibleHeight }

        public ProficioImages()
            : base()
        {
            Sizing = ImageSizeMode.ZoomImage;
            // The column name comes from the form's entity metadata, and the binding below reads
            // table 0 of the form's data set, so both must exist before this control is
            // constructed.
            _imageFieldName = FormProficioReports.entities.ImageLinkColumn;

            // Clearing first leaves ImageSourceID as the only binding, so each row the report
            // binds pushes that row's image key into the setter.
            DataBindings.Clear();
            DataBindings.Add("ImageSourceID", FormProficioReports.dataSet.Tables[0].DefaultView, _imageFieldName);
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
            // Fixed text; the setter discards any assigned value, so the designer's help editor
            // always gets this string.
            get { return HELP; }
            set { }
        }

        [SRCategory(ReportStringId.CatBehavior)]
        [DefaultValue(-1)]
        [Bindable(false)]
        [Browsable(false)]
        public string ImageSourceID
        {
            get { return _imageSourceId; }
            set
            {
                _imageSourceId = value;
                // An empty key skips loading and leaves the previous Image and size untouched.
                if (_imageSourceId != string.Empty)
                {
                    int nbrOfColumns = 1;
                    // Maps the enum to a column count; the default branch keeps 1 for any value
                    // outside the four members.
                    switch (_columnsSelected)
                    {
                        case EImageColumns.OneColumn: nbrOfColumns = 1; break;
                        case EImageColumns.TwoColumns: nbrOfColumns = 2; break;
                        case EImageColumns.ThreeColumns: nbrOfColumns = 3; break;
                        case EImageColumns.FourColumns: nbrOfColumns = 4; break;
                        default: nbrOfColumns = 1; break;
                    }

                    // Example: a 400-wide control with ThreeColumns gives cells 133 wide (integer
                    // division). Because only -1 triggers this, changing ColumnsSelected after the
                    // first key leaves the cell width as it was.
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
                        // The type test is exact, so only a plain DetailBand is resized.
                        // DesignerHeight restores the height captured in BeforeReportPrint;
                        // MinimumPossibleHeight sets 0 so the band grows to fit the control.
                        Parent.Height = (int) _bandHeightReset == (int) BandHeightReset.DesignerHeight ? _bandHeight : 0;
                    }

                    // The imaging query is form-wide state; clearing its where clause before
                    // loading means this load is filtered only by the current key.
                    FormProficioReports.imagingData.Where.WhereClauseReset();
                    FormProficioReports.imagingData.LoadByImageKey(_imageSourceId);

                    // Example: with 7 images loaded, SequenceSelected 3 shows 3, while -1 or 10
                    // shows 7.
                    int nbrImagesToShow = _sequenceSelected == -1 ? FormProficioReports.imagingData.DefaultView.Count : _sequenceSelected;
                    
                    // make sure we don't try to show more images than we have
                    nbrImagesToShow = Math.Min(nbrImagesToShow, FormProficioReports.imagingData.DefaultView.Count);

                    // With nothing to show (no images, or SequenceSelected 0), the image is
                    // cleared and the control keeps the height of 0 set above.
                    if (nbrImagesToShow > 0)
                    {
                        // determine the required height of the image, accounting for rows
                        int nbrOfRows = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(nbrImagesToShow) / Convert.ToDecimal(nbrOfColumns)));
                        // Example: 5 images in 2 columns give ceil(5/2) = 3 rows; with 100-high
                        // cells that is (100+5)*3 = 315, each row carrying a 5-pixel gap below it.
                        Size = new System.Drawing.Size(Size.Width, (_eachHeight + 5) * nbrOfRows);

                        // create the image in memory
                        Bitmap bitmap = new Bitmap(this.Size.Width, this.Size.Height);
                        System.Drawing.Graphics g = Graphics.FromImage(bitmap);
                        // Rewind starts at the first loaded image. Each pass builds a RedPhoto
                        // from the current position and MoveNext then advances, so images are
                        // drawn in load order.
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
                            // A null image still uses up one of the nbrImagesToShow passes but
                            // takes no grid cell, so the next image fills that slot.
                            if (renderImage != null)
                            {
                                // Each image is resized to the control's full width and the cell
                                // height. It is placed with x = column times cell width and y =
                                // row times (cell height + 5).
                                renderImage = Alvavik.Imaging.RedImageLibrary.GetResizedImage(Size.Width, _eachHeight, renderImage);
                                g.DrawImage(renderImage, _eachWidth * imageCountInRow, (_eachHeight + 5) * imageRowCount);
                                imageCountInRow++;
                                // Wraps to a new row once the count reaches nbrOfColumns; with one
                                // column, every image starts a new row.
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
                        // Sizing was just switched to Normal, so the composed bitmap, already
                        // sized to the control, is drawn at its own size instead of zoomed.
                        Image = bitmap;
                    }
                    else
                    {
                        Image = null;
                    }
                }
            }
        }
        
        protected override void BeforeReportPrint()
        {
            base.BeforeReportPrint();
            // Only the first call records the band height, so the designer value survives after
            // the setter has set the band to 0 for a row.
            if (_bandHeight == 0)
            {
                _bandHeight = Parent.Height;
            }
        }
    }
}
