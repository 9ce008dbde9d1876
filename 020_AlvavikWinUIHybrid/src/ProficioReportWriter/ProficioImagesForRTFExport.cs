/*
 * Places one image per report row and also writes that image to a folder for RTF export. The
 * constructor binds ImageSourceID to the image-link column of the report data, so each row's link
 * value is pushed into its setter. The setter asks once for an output folder, which is shared
 * through FormProficioReports. It resets the control and the detail band to sizes captured on the
 * first call, loads the image row for the key and SequenceSelected from the shared imaging data,
 * and shows the full image or a thumbnail. The image is saved under the file name from its
 * description and NavigateUrl points to it. With no image, the control is hidden and collapsed.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[DXDisplayNameAttribute(null, "", "", "Proficio Images for RTF Export"), TypeConverterAttribute(typeof(PropertySorter))]
	public class ProficioImagesForRTFExport : DevExpress.XtraReports.UI.XRPictureBox
	{
		private const string HELP  = "Proficio Images For Export";
		public enum EImageFormat{ThumbNail, FullImage};
		/// <summary>
		/// Detail band height recorded on the first bound value and put back on later rows.
		/// </summary>
		private int _saveHeight;
		private System.Drawing.Point _saveLocation;
		private EImageFormat _formatSelected;
		/// <summary>
		/// -1 means the per-image width and height have not been captured yet; the first setter
		/// call fills them from the current size.
		/// </summary>
		private int _eachHeight = -1;
		private int _eachWidth = -1;
		private string _imageFieldName = "";
		private string _imageSourceId = "";
		/// <summary>
		/// The ImageSourceID setter turns -1 into 0, which loads the first image for the key; any
		/// other value is matched against image_seq.
		/// </summary>
		private int _sequenceSelected = -1;

		#region Constructors

		public ProficioImagesForRTFExport() : base()
		{
			Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			_imageFieldName = FormProficioReports.entities.ImageLinkColumn;
			DataBindings.Clear();
			// Binds by property name, so ImageSourceID must keep that exact name for the binding
			// to reach the setter.
			DataBindings.Add("ImageSourceID", FormProficioReports.dataSet.Tables[0].DefaultView , _imageFieldName);
		}

		#endregion

		#region Public Properties

		[Category("Proficio Element: Field Size/Location"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance),
		DefaultValue(""),
		BindableAttribute(false),
		Description("Select this property to show help for the Proficio Field control."),
		EditorAttribute(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor))]
		public string Help{get{return HELP;} set{}}

		[Category("Proficio Element: Field"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance), DisplayName("Format Selected"), PropertyOrder(1), 
		DefaultValue(""),
		BindableAttribute(false),
		Description("Change this property to select the image format to use. ")]
		public EImageFormat FormatSelected { get{return _formatSelected;} 
			set{_formatSelected = value;} }


		[Category("Proficio Element: Field"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance), DisplayName("Number of Images to Show"), PropertyOrder(2), 
		DefaultValue(""),
		BindableAttribute(false),
		Description("Change this property to select the number of images to show.  Use -1 for all images. ")]
		public int SequenceSelected
		{
			get{return _sequenceSelected;}
			set{_sequenceSelected = value;}
		}


		/// <summary>
		/// Hidden from the property grid; its value comes only from the binding set up in the
		/// constructor.
		/// </summary>
		[SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance),DefaultValue(-1),
		BindableAttribute(false), BrowsableAttribute(false)] 
		public string ImageSourceID
		{
			get { return _imageSourceId; }
			set 
			{
				_imageSourceId = value;
				// An empty link value leaves the control as it is.
				if ((_imageSourceId != string.Empty))
				{
					// Keeps prompting until a non-empty folder is chosen, since an empty
					// SelectedPath leaves OutputDirectory empty. Cancel stores the "exit" marker,
					// which stops later prompts and skips saving below.
					while ((FormProficioReports.OutputDirectory == string.Empty))
					{
						FolderBrowserDialog fbd = new FolderBrowserDialog();
						fbd.ShowNewFolderButton = true;
						DialogResult dr = fbd.ShowDialog();
						if (dr == DialogResult.Cancel)
						{
							FormProficioReports.OutputDirectory = "exit";
							break;
						}
						FormProficioReports.OutputDirectory = fbd.SelectedPath;
					}

					#region Initialize
					// The first call records the band height. Later calls restore the control to
					// its captured image height and the band to the recorded height before both
					// are collapsed again.
					if ((_saveHeight < 1))
						_saveHeight = ((DevExpress.XtraReports.UI.DetailBand)Parent).Height;
					else
					{
						Height = _eachHeight;
						((DevExpress.XtraReports.UI.DetailBand)Parent).Height = _saveHeight;
					}

					if ((_eachWidth  == -1))
						_eachWidth = Width;

					if ((_eachHeight == -1))
						_eachHeight = Height;

					// (0,0) counts as not yet saved, so the first non-origin location is kept and
					// reapplied on every row.
					if ((_saveLocation == new System.Drawing.Point(0, 0)))
						_saveLocation = Location;
					Location = _saveLocation;
					Visible = true;
					// The control and band start each row at zero height and only grow back when
					// an image is found.
					Size = new System.Drawing.Size(Width, 0);
					((DevExpress.XtraReports.UI.DetailBand)Parent).Height = 0;
					#endregion

					#region Find and Set the Image
					if (_sequenceSelected == -1)
						_sequenceSelected = 0;

					// Clears the previous row's filter before the new query is built.
					FormProficioReports.imagingData.Where.WhereClauseReset();
					// Sequence 0 uses LoadFirstImage. Any other sequence queries rows matching
					// both Image_key and Image_seq, joined with And.
					if (_sequenceSelected == 0)
						FormProficioReports.imagingData.LoadFirstImage(_imageSourceId);
					else
					{
						FormProficioReports.imagingData.Where.Image_key.Value = _imageSourceId;
						FormProficioReports.imagingData.Where.Image_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						FormProficioReports.imagingData.Where.Image_seq.Value = _sequenceSelected;
						FormProficioReports.imagingData.Where.Image_seq.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						FormProficioReports.imagingData.Where.Image_seq.Conjuction =  MyGeneration.dOOdads.WhereParameter.Conj.And;
						FormProficioReports.imagingData.Query.Load();
					}

					if ((FormProficioReports.imagingData.DefaultView.Count > 0))
					{
						// Restores the captured image height now that a row exists.
						Size = new System.Drawing.Size(Size.Width, _eachHeight);
						((DevExpress.XtraReports.UI.DetailBand)Parent).Height = 0;
						Alvavik.BusinessHybrid.Imaging.RedPhoto r = new Alvavik.BusinessHybrid.Imaging.RedPhoto(FormProficioReports.imagingData);
						if ((_formatSelected == EImageFormat.FullImage))
							Image = r.GetFullImage(); 
						else
							Image = r.GetThumbnail();

						// The name comes from subfield 0 of image_desc. GetFileName drops any
						// directory part so the file lands inside the output folder, e.g.
						// C:\pics\a.jpg becomes a.jpg.
						string imagePath = Path.GetFileName(Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(FormProficioReports.imagingData.DefaultView[0]["image_desc"].ToString(), 0));
						if ((FormProficioReports.OutputDirectory != "exit"))
						{
							// NavigateUrl holds only the file name, relative to the output folder.
							Image.Save(Path.Combine(FormProficioReports.OutputDirectory, imagePath));
							NavigateUrl = imagePath;
						}
					}
					else
					{
						// No image row, so the control is hidden, collapsed and moved to (0,0);
						// _saveLocation puts it back on the next row that has an image.
						Image = null;
						Visible = false;
						Size = new System.Drawing.Size(Width, 0);
						Location = new System.Drawing.Point(0, 0);
						((DevExpress.XtraReports.UI.DetailBand)Parent).Height = 0;
					}
					#endregion
				}
			}
		}

		#endregion
	}
}
