/*
 * Shows a text file's contents on a report as a multiline label: FileName holds the path, and Text
 * reads that file each time it is asked for, giving empty text when no file exists there.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.IO;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[DXDisplayName(null, "", "", "Proficio Get Text From File"), TypeConverterAttribute(typeof(PropertySorter))]
	public class ProficioGetTextFromFile : DevExpress.XtraReports.UI.XRLabel
	{
		private const string HELP  = "Proficio Get Text From File";
		private string _fileName;

		#region Constructors

		public ProficioGetTextFromFile() : base()
		{
			// Multiline keeps the file's line breaks instead of running the text onto one line.
			Multiline = true;
		}

		#endregion

		#region Overridden Getter/Setters

		[Category("Proficio Element: Field Size/Location"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance), DefaultValue(""),
		BindableAttribute(false),
		Description("Select this property to show help for the Proficio Field control."),
		EditorAttribute(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor))]
		public string Help{get{return HELP;} set{}}
		#endregion

		#region Public Properties

		[Category("Proficio Element: Field"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance), DisplayName("File Name"), 
		DefaultValue(""),
		BindableAttribute(false),
		Description("Put in the text file name to show on the report.")]
		public string FileName
		{
			get
			{
				// A null path is stored as empty text, so FileName never returns null.
				if ((_fileName == null))
					_fileName = "";
				return _fileName;
			}
			set{_fileName = value;}
		}

		#endregion

		#region Overridden Getters
		[EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false), BindableAttribute(false)] 
		public override string Text
		{
			// Reads _fileName directly rather than FileName. File.Exists is false for a null,
			// empty or missing path, so those cases give empty text instead of an exception.
			get { if (File.Exists(_fileName))
					return File.ReadAllText(_fileName);
				else
					return "";
			}
		} 

		#endregion
	}
}
