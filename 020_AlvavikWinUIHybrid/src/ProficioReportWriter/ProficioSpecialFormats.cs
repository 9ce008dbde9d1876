/*
 * Defines two DevExpress report label controls for the report designer. ProficioLabel prints a
 * caption built from a chosen field name plus an optional prompt string, with no data binding.
 * ProficioSpecialFormats binds its Text to a column of the first table in
 * FormProficioReports.dataSet once FieldName is set. The binding stores each row's value through
 * the Text setter, and the Text getter then builds the printed string according to FormatSelected.
 * Most formats read the report's current row, or the parent report's row when the control sits in
 * a subreport, and pass it to business classes or lookup tables. The helpers turn lookup and
 * conversion failures into empty strings or zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Collections;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.WinUIHybrid.ProficioReportWriter {
	/// <summary>
	/// Caption control whose text comes only from FieldName and PromptString; the constructor turns
	/// Multiline off.
	/// </summary>
	[DXDisplayName("Proficio Label"), TypeConverter(typeof(PropertySorter))]
	public class ProficioLabel : XRLabel
	{
		private const string HELP = "Proficio Label";
		string _fieldName;
		string _promptString;

		public ProficioLabel ()
		{
			this.Multiline = false;
		}

		[Category("Proficio Element: Field"), SRCategory(ReportStringId.CatData),
		DefaultValue(""), Bindable(false), Editor(typeof(UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DisplayName("Field Name"), PropertyOrder(1), Description("The is the field name whose label will show.")]
		public string FieldName {
			get {
				return _fieldName;
			} 
			set {
				_fieldName = value;
			}
		}

		[Description("Type a prompt string to use with the label - for example ':'"), SRCategory(ReportStringId.CatData),
		DefaultValue(""), Bindable(false), Category("Proficio Element: Field"),
		DisplayName("Prompt String"), PropertyOrder(2)]
		public string PromptString {
			get {
				return _promptString;
			}
			set {
				_promptString = value;
			}
		}

		/// <summary>
		/// The getter always returns the HELP constant and the setter discards its value, so the
		/// property only serves as a hook for the UIHelpInstructions editor in the property grid.
		/// </summary>
		[Bindable(false), Category("Proficio Element: Field Size/Location"),
		DefaultValue(""), SRCategory(ReportStringId.CatData), 
		Editor(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor)),
		Description("Select this property to show help for the Proficio Field control.")]
		public string Help {
			get {return HELP;}
			set {}
		}

		[Browsable(false), Bindable(false),	EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text {
			get {
				// A null prompt is normalized to empty so the concatenations below never append
				// null; a null field name yields an empty caption.
				if (_promptString == null) _promptString = "";
				if (_fieldName == null)	return "";
				// Only the text before the first colon is shown, trimmed, then the prompt is
				// appended: "Title:obj_title" with prompt ":" gives "Title:". Without a colon the
				// whole trimmed name is used.
				int indx = _fieldName.IndexOf(":");
				if (indx != -1) {
					return _fieldName.Substring(0, indx).Trim() + _promptString;
				} else{
					return _fieldName.Trim() + _promptString;
				}
			} 
			// Assignments are ignored, so the caption can only change through FieldName or
			// PromptString.
			set{}
		}
	}


	/// <summary>
	/// Data-bound label that renders the bound column value, optionally uppercased, or replaces it
	/// with one of the computed formats listed in ESpecialFormats.
	/// </summary>
	[DXDisplayName("Proficio Special Formats"), TypeConverter(typeof(PropertySorter))]
	public class ProficioSpecialFormats : XRLabel
	{
		private const string HELP = "Proficio Special Formats";
		private string _fieldName;

		/// <summary>
		/// Values with no branch in the Text getter, such as undefined and CenterPark, fall through
		/// and show the bound value via ModifyField.
		/// </summary>
		public enum ESpecialFormats
		{
			undefined = 0,
			CenterPark = 1,
			TableDescription = 2,
			AllFields = 3,
			TotalAccessCounts = 4,
			DonorNameFormat = 5,
			AIPText = 6,
			NumberOfSelectedRecords = 7,
			PatronNameAgencyAddress = 8,
			CreatorTitleDates = 9,
			CreatorTitleDatesVolume = 10,
			CustomArchive1 = 11,
			CustomArchive2 = 12,
			CustomArchive3 = 13
	
		}
		private ESpecialFormats _formatSelected;
		private bool _upperCase;
		private int _aipTextSequence = 1;
		private int _startPosition = -1;
		private int _endPosition = -1;
		private string text2 = "";
		/// <summary>
		/// Holds the raw value most recently pushed in by the data binding through the Text setter;
		/// the Text getter reads it instead of the base text.
		/// </summary>
		private string fieldValue = "";

		public ProficioSpecialFormats ()
		{
			this.Multiline = true;
		}

		[Category("Proficio Element: Field"), SRCategory(ReportStringId.CatData),
		DefaultValue(""), Bindable(false), Editor(typeof(UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DisplayName("Field Name"), PropertyOrder(1), Description("The is the field name that you have selected. ")]
		public string FieldName {
			get {
				return _fieldName;
			} 
			// Every assignment first clears the existing bindings so only one binding exists. The
			// bound column is the part after the first colon: "Title:obj_title" binds "obj_title",
			// and a name without a colon gives IndexOf -1 + 1 = 0, so the whole name is used.
			// Needs FormProficioReports.dataSet to already hold at least one table.
			set {
				_fieldName = value;
				DataBindings.Clear();
				if (value != null) DataBindings.Add("Text", 
					 FormProficioReports.dataSet.Tables[0].DefaultView, 
					_fieldName.Substring( _fieldName.IndexOf(":") + 1));
			}
		}

		[Category("Proficio Element: Field"), SRCategory(ReportStringId.CatData),
		DefaultValue(""), Bindable(false),
		DisplayName("Format Selected"), PropertyOrder(2), Description("Change this property to select the special formatting to use. ")]
		public ESpecialFormats FormatSelected {
			get {
				return _formatSelected;
			}
			set {
				_formatSelected = value;
			}
		}

		[Category("Proficio Element: Field"), SRCategory(ReportStringId.CatData),
		DefaultValue(false), Bindable(false),
		DisplayName("Upper Case"), 
		PropertyOrder(3), Description("Set the property to 'true' if you want the field to show in uppercase. ")]
		public bool UpperCase{
			get { return _upperCase; }
			set {_upperCase = value; }
		}

		[Category("Proficio Element: Field"), SRCategory(ReportStringId.CatData),
		DefaultValue(-1), Bindable(false),
		DisplayName("AIP Text Sequence"), PropertyOrder(4), 
		Description("If you are using the 'AIPText' type format, use this to specify "+
				"the text paragraph to show.")]
		public int AIPTextSequence {
			get { return _aipTextSequence; }
			set {_aipTextSequence = value; }
		}

		[Category("Proficio Element: Field Size/Location"), SRCategory(ReportStringId.CatData),
		DefaultValue(-1), Bindable(false),
		DisplayName("Position Start"), PropertyOrder(1), 
		Description("If you want to show only a portion of the field set " +
			"the starting position, zero based (for example the first position is 0).")]
		public int PositonStart {
			get { return _startPosition; }
			set {_startPosition = value; }
		}

		[Category("Proficio Element: Field Size/Location"), SRCategory(ReportStringId.CatData),
		DefaultValue(-1), Bindable(false),
		DisplayName("Position End"), PropertyOrder(2), 
		Description("If you are using the 'SubString' type format, use this to specify "+
			    "the ending position to show, zero based (for example the forth position is 3). ")]
		public int PositonEnd {
			get { return _endPosition; }
			set {_endPosition = value; }
		}

		[Category("Proficio Element: Field Size/Location"), SRCategory(ReportStringId.CatData), DefaultValue(""),
		Bindable(false), Editor(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor)),
		DisplayName("Help"), PropertyOrder(3), Description("Select this property to show help for the Proficio Field control.")]
		public string Help {
			get {return HELP;}
			set {}
		}


		/// <summary>
		/// The binding writes each row's value into fieldValue, and this getter decides what is
		/// printed. The checks run in order and the first matching format returns.
		/// </summary>
		[Browsable(false), Bindable(true), EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text { 
			get 
			{
				// Only runs when a bound value exists; if FieldName is empty, an empty string is
				// returned at once.
				if (_formatSelected == ESpecialFormats.TableDescription && fieldValue != string.Empty) {
					
					if (string.IsNullOrEmpty(FieldName)) return "";

					// The field's metadata names which authority table to search for the bound
					// value.
					string tableName = FormProficioReports.dataDirectoryInfo[FormProficioReports.tableViewName].FieldData[_fieldName].AuthorityTableKeyToUse;
					
					FormProficioReports.tableFile.LoadByLookupKeyValue(tableName, fieldValue);
					// When no row matches or its tbl_desc is blank, execution falls through the
					// remaining checks to the final return, which prints the raw bound value.
					if (FormProficioReports.tableFile.DefaultView.Count > 0 && FormProficioReports.tableFile.DefaultView[0]["tbl_desc"].ToString() != string.Empty) {
						return ModifyField(FormProficioReports.tableFile.DefaultView[0]["tbl_desc"].ToString());
					}
				}

				if (_formatSelected == ESpecialFormats.AllFields) {
					return GetAllFields();
				}

				if (_formatSelected == ESpecialFormats.TotalAccessCounts) {
					return getAccessCounts();
				}

				if (_formatSelected == ESpecialFormats.DonorNameFormat) {
					return getDonorName();
				}
		
				if (_formatSelected == ESpecialFormats.AIPText) {
					return getAIPText();
				}

				if (_formatSelected == ESpecialFormats.NumberOfSelectedRecords) {
					// Counts rows in the table's DefaultView, so any filter on that view lowers
					// the number.
					return FormProficioReports.dataSet.Tables[0].DefaultView .Count.ToString();
				}

				if (_formatSelected == ESpecialFormats.PatronNameAgencyAddress) {
					return getPatronNameAgencyAddress();
				}

				if (_formatSelected == ESpecialFormats.CreatorTitleDates) {
					return GetCreatorTitleDates();
				}

				if (_formatSelected == ESpecialFormats.CreatorTitleDatesVolume) {
					return GetCreatorTitleDatesVolume();
				}

				if (_formatSelected == ESpecialFormats.CustomArchive1) {
					return ZalsazaSpecialFunctions.ZalsazaAppraisalReport1(((DataRowView)Report.GetCurrentRow()).Row); 
				}

				if (_formatSelected == ESpecialFormats.CustomArchive2) {
					return ZalsazaSpecialFunctions.ZalsazaAppraisalReport2(((DataRowView)Report.GetCurrentRow()).Row, FormProficioReports.dataDirectoryInfo); 
				}

				if (_formatSelected == ESpecialFormats.CustomArchive3) {
					// Counter is passed by ref, so its value persists on this control instance
					// from one row to the next.
					return ZalsazaSpecialFunctions.SacArch(((DataRowView)Report.GetCurrentRow()).Row, ref Counter); 
				}
				
				// Default path for unmatched formats and failed table-description lookups: the
				// bound value, uppercased if UpperCase is set.
				return ModifyField(fieldValue);
			} 
			set {
				// Bound values arrive here; nothing is printed until the getter runs.
				fieldValue = value;
			}
		}

		[Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public string Text2 { 
			get {return text2;} 
			set {text2 = value;}
		}

		/// <summary>
		/// Running value shared across calls for the CustomArchive3 format; it is only changed
		/// through the ref argument.
		/// </summary>
		private int Counter = 0;
		
		
		/// <summary>
		/// Returns one of the fixed certification paragraphs chosen by AIPTextSequence. Several of
		/// them embed a page count, maxPage, estimated from the number of selected rows.
		/// </summary>
		private string getAIPText()
		{
			string text = "";
			decimal pages = Convert.ToDecimal(FormProficioReports.dataSet.Tables[0].DefaultView.Count);
			// Rows are divided by 16 as a decimal, and the integer part is taken from the string
			// form. A fractional result adds 3 and an exact one adds 2: 40 rows gives 2.5, so 2 +
			// 3 = 5; 32 rows gives 2, so 2 + 2 = 4.
			pages /= 16;
			int maxPage = -1;
			string pgString = pages.ToString();
			if (pgString.IndexOf(".") > -1) {
				pgString = pgString.Substring(0,pgString.IndexOf("."));
				maxPage = Convert.ToInt32(pgString) + 3;
			} else {
				maxPage = Convert.ToInt32(pgString) + 2;
			}
			// Sequence 7 and any number outside 1 to 9 yield an empty string.
			switch (_aipTextSequence) 
			{
				case 1 : 
					text = "I hereby certify that I have made or caused to be " +
						   "made a physical inventory of cataloged museum " +
						   "property in or assigned to the area for which I am " +
						   "the \"accountable officer\" and that the property shown on " +
						   "the sheets 1 through " + maxPage.ToString() + ", inclusive, " +
						   "reflects a true and accurate accounting of cataloged museum " +
						   "property assigned to my area, and, for which I am personally " +
						   "responsible.  The property information shown on this listing, " +
						   "together with any additions, changes, or deletions annotated, reflects a true and " +
						   "accurate property inventory record as of the date of this certification.";
					break;
				case 2 : 
					text = "I hereby certify that I have made or caused to be " +
							"made a physical inventory of cataloged museum " +
							"property in or assigned to the area for which I am " +
							"the \"custodial officer\" and that the property shown on " +
							"the sheets 1 through " + maxPage.ToString() + ", inclusive, " +
							"reflects a true and accurate accounting of cataloged museum " +
							"property assigned to my area, and, for which I am personally " +
							"responsible.  The property information shown on this listing, " +
							"together with any additions, changes, or deletions annotated, reflects a true and " +
							"accurate property inventory record as of the date of this certification.  I certify that, if random numbers were used, only one " +
							"set of random numbers was generated, that these numbers were " +
							"generated in my presence, and that these were the random numbers used in conducting this random sample inventory.";
					break;
				case 3 : 
					text = "I/we certify that if random numbers were used, only one " +
							"set of random numbers was generated, that these numbers were " +
							"generated in my (our) presence, and that these were the random numbers used in " +
							"conducting this random sample inventory.";
					break;
				case 4 : 
					text = "NOTE: INSTRUCTIONS FOR COMPLETING THIS FORM ARE " +
							"IN THE QUABEVIK MUSEUM HANDBOOK, PART II, CHAPTER 4.";
					break;
				case 5:
					text = "I hereby certify that I have made or caused to be " +
						"made a physical inventory of cataloged museum " +
						"property in or assigned to the area for which I am " +
						"the \"custodial officer\" and that the property shown on " +
						"the sheets 1 through " + maxPage.ToString() + ", inclusive, " +
						"reflects a true and accurate accounting of cataloged museum " +
						"property assigned to my area, and, for which I am personally " +
						"responsible.  The property information shown on this listing, " +
						"together with any additions, changes, or deletions annotated, reflects a true and " +
						"accurate property inventory record as of the date of this certification.";
					break;
				case 6:
					text = "I am aware that this inventory represents a " +
						"substandard level of accountability because the property is not cataloged.";
					break;
				case 7:
					text ="";
					break;
				case 8:
					text = "I hereby certify that I have made or caused to be " +
						"made a physical inventory of uncataloged museum " +
						"property in or assigned to the area for which I am " +
						"the \"accountable officer\" and that the property shown on " +
						"the sheets 1 through " + maxPage.ToString() + ", inclusive, " +
						"reflects a true and accurate accounting of uncataloged museum " +
						"property assigned to my area, and, for which I am personally " +
						"responsible.  The property information shown on this listing, " +
						"together with any additions, changes, or deletions annotated, reflects a true and " +
						"accurate property inventory record as of the date of this certification.";
					break;
				case 9:
					text = "I hereby certify that I have made or caused to be " +
						"made a physical inventory of uncataloged museum " +
						"property in or assigned to the area for which I am " +
						"the \"custodial officer\" and that the property shown on " +
						"the sheets 1 through " + maxPage.ToString() + ", inclusive, " +
						"reflects a true and accurate accounting of uncataloged museum " +
						"property assigned to my area, and, for which I am personally " +
						"responsible.  The property information shown on this listing, " +
						"together with any additions, changes, or deletions annotated, reflects a true and " +
						"accurate property inventory record as of the date of this certification.  I certify that, if random numbers were used, only one " +
						"set of random numbers was generated in my presence, and that " +
						"these were the random numbers used in conducting this random sample inventory.";
					break;
				default:
					text = "";
					break;
			}
			return text;
		}
		private string GetCreatorTitleDates()
		{
			try
			{
				// The current row is taken from this control's own report first.
				System.Data.DataRow row = ((DataRowView)Report.GetCurrentRow()).Row;

				// Inside a subreport whose row is from neither the group table nor the series
				// table, the parent report's current row is used instead. Table names are compared
				// in lowercase.
				if (row.Table.TableName.ToLower() != "group"  && row.Table.TableName.ToLower() != "series" && Report.Parent is XtraReport)
				{
					row = ((DataRowView)((XtraReport)Report.Parent).GetCurrentRow()).Row;
				}

				// The text is built by GroupData or SeriesData depending on the table; any other
				// table, or any exception such as a current row that is not a DataRowView, gives
				// an empty string.
				if (row.Table.TableName.ToLower() == "group")
				{
					GroupData group = new GroupData(row);
					return group.CreatorTitleDates;
				}
				else if (row.Table.TableName.ToLower() == "series")
				{ 
					SeriesData series = new SeriesData(row);
					return series.CreatorTitleDates;
				}
				return "";
			}
			catch
			{
				return "";
			}
		}

		private string GetCreatorTitleDatesVolume()
		{
			try
			{
				System.Data.DataRow row = ((DataRowView)Report.GetCurrentRow()).Row;
				// Same parent-row fallback as GetCreatorTitleDates, but only series rows produce
				// output.
				if (row.Table.TableName.ToLower() != "series" && Report.Parent is XtraReport)
				{
					row = ((DataRowView)((XtraReport)Report.Parent).GetCurrentRow()).Row;
				}
				if (row.Table.TableName.ToLower() == "series")
				{ 
					SeriesData series = new SeriesData(row);
					return series.CreatorTitleDatesVolume;
				}
				return "";
			}
			catch
			{
				return "";
			}
		}

		private string getPatronNameAgencyAddress() 
		{
			try
			{
				System.Data.DataRow row = ((DataRowView)Report.GetCurrentRow()).Row;
				// Falls back to the parent report's row when the current row is not from the
				// patron table. Patron is then built from whichever row results, and any failure
				// returns an empty string.
				if (row.Table.TableName.ToLower() != "patron" && Report.Parent is XtraReport )
				{
					row = ((DataRowView)((XtraReport)Report.Parent).GetCurrentRow()).Row;
				}
				Patron pat = new Patron(row);
				return pat.NameAgencyAndAddress;
			}
			catch
			{
				return "";
			}
		}

		private string getDonorName() {
			try
			{
				System.Data.DataRow rec = ((DataRowView)Report.GetCurrentRow()).Row;

				// A non-empty User_8 value is printed as is; otherwise the donor is looked up as a
				// patron.
				if (rec["User_8"].ToString() != string.Empty) {
					return rec["User_8"].ToString();
				} else {
					Patron pat = new Patron();
					pat.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings["patron"];
					// Loads the patron by the trimmed aq_source value, using the patron connection
					// string from the data directory.
					pat.LoadByReadablePrimaryKey(rec["aq_source"].ToString().Trim());
					if (pat.DefaultView.Count > 0) {
						// Prefix, first name and last name are trimmed and joined with single
						// spaces. No match gives an empty string.
						return pat.DefaultView[0]["pat_prefix"].ToString().Trim() + " " +
							   pat.DefaultView[0]["patron_fst"].ToString().Trim() + " " + pat.DefaultView[0]["patron_lst"].ToString().Trim();
					} else {
						return "";
					}
				}
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Sums counts stored as subfields of the formatted memo fields User_10 and User_9.
		/// Subfields are read in groups of four: offset 0 is the estimate, 1 the actual count and 2
		/// the bulk count. User_10 contributes four groups (columns 0, 4, 8 and 12), User_9 three
		/// (columns 0, 4 and 8).
		/// </summary>
		private string getAccessCounts() {
			
			int estCount = 0;
			int actCount = 0;
			int bulkCount = 0;
			// Unlike the other helpers, this one has no try/catch, so a failure to read the row or
			// either column propagates to the caller.
			DataRow rec = ((DataRowView)Report.GetCurrentRow()).Row;
			estCount = getValue(rec["User_10"].ToString(), 0) + getValue(rec["User_10"].ToString(), 4) + getValue(rec["User_10"].ToString(), 8) + getValue(rec["User_10"].ToString(), 12) +
					   getValue(rec["User_9"].ToString(), 0) + getValue(rec["User_9"].ToString(), 4) + getValue(rec["User_9"].ToString(), 8);
			actCount = getValue(rec["User_10"].ToString(), 1) + getValue(rec["User_10"].ToString(), 5) + getValue(rec["User_10"].ToString(), 9) + getValue(rec["User_10"].ToString(), 13) +
					   getValue(rec["User_9"].ToString(), 1) + getValue(rec["User_9"].ToString(), 5) + getValue(rec["User_9"].ToString(), 9);
			bulkCount = getValue(rec["User_10"].ToString(), 2) + getValue(rec["User_10"].ToString(), 6) + getValue(rec["User_10"].ToString(), 10) + getValue(rec["User_10"].ToString(), 14) +
				   getValue(rec["User_9"].ToString(), 2) + getValue(rec["User_9"].ToString(), 6) + getValue(rec["User_9"].ToString(), 10);
			return ("Estimate: " + estCount.ToString() + " Actual: " + actCount.ToString() + " Bulk: " + bulkCount.ToString()) ;
		}

		/// <summary>
		/// Reads one subfield as an integer. A missing, empty or non-numeric subfield, or any other
		/// exception, counts as 0, so a sum ignores it.
		/// </summary>
		private int getValue(string fieldString, int columnNumber){
			try
			{
				return Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(fieldString,columnNumber));
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Applies the UpperCase option; a null value passes through unchanged.
		/// </summary>
		private string ModifyField( string fieldString ){
			if (_upperCase && fieldString != null) {
				return fieldString.ToUpper();
			}
			return fieldString;
		}

		private string GetAllFields() {
			// In the designer there is no current row, so a placeholder is shown.
			if (DesignMode) return "AllFields";
			const string DELIM = "::";
			string result = "";
			System.Data.DataRow rec = ((DataRowView)Report.GetCurrentRow()).Row;
			System.Collections.ArrayList sorter = new System.Collections.ArrayList();
			// Fields are collected from the table's metadata. Empty labels and labels containing
			// "fast compare" in any case are skipped.
			foreach (string nm in  FormProficioReports.dataDirectoryInfo[FormProficioReports.tableViewName].FieldData.FieldMetadataManagerSortedList.Keys) {
				if (FormProficioReports.dataDirectoryInfo[FormProficioReports.tableViewName].FieldData[nm].FieldLabel.Trim() != string.Empty  && 
					FormProficioReports.dataDirectoryInfo[FormProficioReports.tableViewName].FieldData[nm].FieldLabel.Trim().ToLower().IndexOf("fast compare") == - 1) {
					// Each entry is "label::fieldname" with "(Full Text)" removed from the label,
					// so sorting the strings orders the output by label and then by field name.
					sorter.Add(FormProficioReports.dataDirectoryInfo[FormProficioReports.tableViewName].FieldData[nm].FieldLabel.Replace("(Full Text)","").Trim() + DELIM + nm);
				} 
			}				
			sorter.Sort();
			foreach (string name in sorter) {
				// Splits each entry at the first "::" back into its label and its column name.
				string Label = name.Substring(0, name.IndexOf(DELIM));
				string fieldName = name.Substring(name.IndexOf(DELIM) + DELIM.Length);
				// Each field prints as "Label: value" followed by a blank line. A column missing
				// from the current row throws, and that field is silently left out.
				try {
					result += Label + ": " + rec[fieldName].ToString().Trim() + Environment.NewLine + Environment.NewLine;
				} catch (Exception) {
				}
			}
			return result;
		}

	}
}
