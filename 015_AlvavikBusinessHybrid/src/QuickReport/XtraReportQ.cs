/*
 * Builds a printable report on the DevExpress XtraReport engine: InitializeComponent lays out a
 * fixed report header, page footer and detail band, and callers then extend that layout at run
 * time. Public methods add data-bound labels, a two-column field table, per-subreport header and
 * detail tables, and group or report footers that carry sum, average, count, maximum or minimum
 * summaries. Subreports are found by name. AddDetailReport creates bands named DetailReportN,
 * DetailN and GroupHeaderN, and AddDetailTable, GetDetailReport and the footer methods look them
 * up by those names, so AddDetailReport must run first for a given N. Standard header controls are
 * addressed by descriptive names, can be moved to the page header, and the header bands can then
 * be compacted by AdjustSpacing. Nine string properties are saved and restored with the layout
 * through the serializer overrides.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;

namespace Alvavik.BusinessHybrid.QuickReport
{
  /// <summary>
  /// Report class whose constructor fills in the logo and institution name, and whose public
  /// methods grow the layout band by band; the shared fonts below exist only after the constructor
  /// has run.
  /// </summary>
  [Serializable]
  public class XtraReportQ : DevExpress.XtraReports.UI.XtraReport
  {
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Regular Arial 10 font reused by every label, cell and footer control this class adds at run
    /// time, so all added text matches.
    /// </summary>
    private System.Drawing.Font RedStandardFont;
    /// <summary>
    /// Bold Arial 10 counterpart used for captions: page header labels, detail captions, table
    /// title cells and header table cells.
    /// </summary>
    private System.Drawing.Font RedStandardFontBold;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.XRPanel xrPanel1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabelInstituteName;
    /// <summary>
    /// Logo shown in the report header; the constructor replaces its embedded image with user.bmp
    /// when that file exists.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    private DevExpress.XtraReports.UI.XRLabel xrLabelReportTitle;
    private DevExpress.XtraReports.UI.XRLabel xrLabelSubtitle1;
    private DevExpress.XtraReports.UI.XRLabel xrLabelSubtitle2;
    private DevExpress.XtraReports.UI.XRLabel xrLabelSubtitle3;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLabel xrLabelReportName;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoTime;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoDate;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoDay;
    /// <summary>
    /// Per-row image in the detail band; Detail_BeforePrint reloads it from the ImagePath column
    /// for each record while it is still in the band.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;

		// Place holders for collection data
		[Browsable(false)]
		public string Creator 
		{
			get { return this.creator; }
			set {this.creator = value;}
		}

		[Browsable(false)]
		public string Description 
		{
			get { return this.description; }
			set {this.description = value;}
		}

		[Browsable(false)]
		public string ReportName 
		{
			get { return this.reportName; }
			set {this.reportName = value;}
		}
		[Browsable(false)]
		public string ViewScope 
		{
			get { return this.viewScope; }
			set {this.viewScope = value;}
		}

		[Browsable(false)]
		public string DataFields
		{
			get { return this.dataFields; }
			set {this.dataFields = value;}
		}

		[Browsable(false)]
		public string DataGrouping
		{
			get { return this.dataGrouping; }
			set {this.dataGrouping = value;}
		}

		[Browsable(false)]
		public string SortFields
		{
			get { return this.sortFields; }
			set {this.sortFields = value;}
		}

		[Browsable(false)]
		public string LabelInfo
		{
			get { return this.labelInfo; }
			set {this.labelInfo = value;}
		}

		[Browsable(false)]
		public string ExtraTag 
		{
			get { return this.extraTag; }
			set {this.extraTag = value;}
		}

		/// <summary>
		/// All nine backing fields start as empty strings, and DeserializeProperties falls back to
		/// empty for missing keys, so the getters return null only if a caller assigns null.
		/// </summary>
		private string creator = string.Empty;
		private string description = string.Empty; 
		private string reportName = string.Empty;
		private string viewScope = string.Empty;
		private string dataFields = string.Empty;
		private string dataGrouping = string.Empty;
		private string sortFields = string.Empty;
		private string labelInfo = string.Empty;
		private string extraTag = string.Empty;

    #region Constructor / Destructor

    /// <summary>
    /// InitializeComponent must come first because it creates the controls that the following lines
    /// modify.
    /// </summary>
    public XtraReportQ()
    {
      InitializeComponent();
      //Set standard font
      this.RedStandardFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
      this.RedStandardFontBold = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
  
			// Attempt to load user.bmp
			if(System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,"user.bmp")))
			{
				xrPictureBox1.Image = new Bitmap(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,"user.bmp"));
			}

			// Set the institution name.
			this.xrLabelInstituteName.Text = SystemOptions.Instance.InstitutionName;	
     }

    protected override void Dispose(bool disposing)
    {
      // components is only disposed when disposing is true and the container exists; the base
      // class then releases the report itself.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion
    #region Custom Control Functions

    /// <summary>
    /// Adds a label to the main Detail band bound to bindingMember of the report's current
    /// DataSource. UseFont is switched off so the label's own regular font is used rather than the
    /// parent's, and the caller chooses word wrap.
    /// </summary>
    public void AddBoundLabel(string bindingMember, Rectangle bounds, bool wordWrap)
    {
      XRLabel label = new XRLabel();
      label.Location     = bounds.Location;
      label.Size         = bounds.Size;
      label.ParentStyleUsing.UseFont = false;
      label.Font         = this.RedStandardFont;
      label.WordWrap     = wordWrap;
      label.DataBindings.Add("Text", this.DataSource, bindingMember);
      Detail.Controls.Add(label);
    }

    /// <summary>
    /// Like AddBoundLabel but draws only a bottom border; UseBorders is switched off so that border
    /// setting is not replaced by the parent's, and word wrap is left at its default.
    /// </summary>
    public void AddBoundLabelToDetailBand(string bindingMember, Rectangle bounds)
    {
      XRLabel label = new XRLabel();
      label.Location     = bounds.Location;
      label.Font         = this.RedStandardFont;
      label.Size         = bounds.Size;
      label.ParentStyleUsing.UseBorders = false;
      label.Borders       = BorderSide.Bottom;
      label.DataBindings.Add("Text", this.DataSource, bindingMember);
      Detail.Controls.Add(label);
    }

    /// <summary>
    /// Adds fixed caption text in bold to the page header, so it repeats on every page; the caller
    /// picks bounds inside the current PageHeader height.
    /// </summary>
    public void AddPageHeaderLabel(string userText, Rectangle bounds)
    {
      XRLabel label = new XRLabel();
      label.Location     = bounds.Location;
      label.ParentStyleUsing.UseFont = false;
      label.Font         = this.RedStandardFontBold;
      label.Size         = bounds.Size;
      label.Text         = userText;
      PageHeader.Controls.Add(label);
    }

    /// <summary>
    /// Adds fixed bold caption text to the main Detail band, so it prints once per record beside
    /// the bound values.
    /// </summary>
    public void AddDetailLabel(string userText, Rectangle bounds)
    {
      XRLabel label    = new XRLabel();
      label.Location     = bounds.Location;
      label.ParentStyleUsing.UseFont = false;
      label.Font         = this.RedStandardFontBold;
      label.Size         = bounds.Size;
      label.Text         = userText;
      Detail.Controls.Add(label);
    }

		/*************************************************************************
		 * Adds a GroupFooterFunction to the Report. Given below are the various
		 * values that the function and reportLabel parameters can take.
		 *
		 * Function: The different values are
		 *    "total" -> For adding the Sum of a particular set of variables
		 *    "avg"   -> For adding the Average of a particular set of variables
		 *    "count" -> For adding the number of the variables in the report
		 *    "max"   -> For adding the Maximum value of the variable in the report
		 *    "min"   -> For adding the Mininum value of the variable in the report
		 * 
		 * reportLabel: This field takes values that will be added before the
		 *              function name = eg ' Total Grade Points', 'Average Grade',
		 *              'Count 3.25 and Above'
		 * 
		 * ***********************************************************************/

		public void AddGroupFooterFunction (string function, string reportLabel, string bindingMember,int functionNbr, int thisDetailBand)
		{
			// thisDetailBand of 0 or less gives an empty suffix and targets the main report's
			// "GroupFooter"; a positive N gives "GroupFooterN" inside "DetailReportN". Example: 2
			// gives "GroupFooter2" in "DetailReport2".
			string nbr = (thisDetailBand < 1 ? "" : thisDetailBand.ToString().Trim());
			string footerName = "GroupFooter" + nbr;

			DevExpress.XtraReports.UI.GroupFooterBand currentGroupFooter = null;

			// For subreports, get a reference to the detail band
			string detailBandName = "DetailReport" + nbr;
			DevExpress.XtraReports.UI.DetailReportBand detailReportBand = null;

			// For a subreport the matching DetailReportN must already exist (see AddDetailReport),
			// since its Bands collection is searched next without a null check.
			if(!nbr.Equals(string.Empty))
			{
				foreach(DevExpress.XtraReports.UI.Band band in this.Bands)
				{
					if(!nbr.Equals(string.Empty) && band.Name.Equals(detailBandName)) 
					{
						detailReportBand = band as DevExpress.XtraReports.UI.DetailReportBand;
						break;
					}
				}
				// when we have a sub report
				foreach(DevExpress.XtraReports.UI.Band band in detailReportBand.Bands)
				{
					if(band.Name.Equals(footerName)) 
					{
						currentGroupFooter = band as DevExpress.XtraReports.UI.GroupFooterBand;
					}
				}
			}
			else // when we have no subreports
			{
				foreach(DevExpress.XtraReports.UI.Band band in this.Bands)
				{
					if(band.Name.Equals(footerName)) 
					{
						currentGroupFooter = band as DevExpress.XtraReports.UI.GroupFooterBand;
					}
				}
			}
				
			// The footer is created on the first call for a given suffix and reused afterwards, so
			// repeated calls stack several summary rows in one footer.
			if (currentGroupFooter == null) 
			{
				currentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
				currentGroupFooter.Name = footerName;
				currentGroupFooter.Height = 25; 

				// Associate the Footer with a sub-report
				if(nbr.Equals(string.Empty)) 
				{
					this.Bands.Add(currentGroupFooter);
				}
				else
				{
					detailReportBand.Bands.Add(currentGroupFooter);
				}
			}
			
			XRLabel descLabel	  = new XRLabel();

			// Each summary row is 20 units high and sits at y = functionNbr * 20, so functionNbr
			// 0, 1, 2 give rows at 0, 20 and 40. The caption fills x 0–220 and the value fills x
			// 230–330.
			descLabel.Location  = new Point(0, (functionNbr * 20));
			descLabel.Size = new System.Drawing.Size(220, 20);
			descLabel.Font      = this.RedStandardFont;
			descLabel.ParentStyleUsing.UseBorders = false;
			descLabel.Borders   = BorderSide.None;

			string summaryFunction = null;

			XRLabel functionLabel = new XRLabel();			
			functionLabel.Location = new Point(230, (functionNbr * 20));
			functionLabel.Size = new System.Drawing.Size(100, 20);
			functionLabel.Font  = this.RedStandardFont;
			functionLabel.ParentStyleUsing.UseBorders = false;
			functionLabel.Borders  = BorderSide.None;
			// The value label is bound to the same data member as the detail rows; the summary set
			// below replaces the per-row value with the aggregate.
			functionLabel.DataBindings.Add("Text", this.DataSource, bindingMember);
			XRSummary summary = new XRSummary();

			// Initializing the 'Summation Text Field' and the 'Summary'
			switch(function)
			{
				case "total":
					summary.Func = SummaryFunc.Sum;
					summaryFunction = "Total";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "avg":
					summary.Func = SummaryFunc.Avg;
					summaryFunction = "Average";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "count":
					summary.Func = SummaryFunc.Count;
					summaryFunction = "Count";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "max":
					summary.Func = SummaryFunc.Max;
					summaryFunction = "Maximum";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "min":
					summary.Func = SummaryFunc.Min;
					summaryFunction = "Minimum";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				default:
					summary.Func = SummaryFunc.Sum;
					summaryFunction = "Total";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
			}

			// Running per group resets the aggregate at each group break rather than accumulating
			// over the whole report.
			summary.Running =  SummaryRunning.Group;
			functionLabel.Summary = summary;

			// Adding the Controls to the Footer
			currentGroupFooter.Controls.Add(descLabel);
			currentGroupFooter.Controls.Add(functionLabel);
		}

		/// <summary>
		/// Same layout and lookup as AddGroupFooterFunction, but for a ReportFooter or
		/// ReportFooterN band. SetSummaryFunctions false leaves the value label as a plain binding
		/// without an aggregate.
		/// </summary>
		public void AddReportFooterFunction (string function, string reportLabel, string bindingMember,int functionNbr, int thisDetailBand, bool SetSummaryFunctions)
		{
			string nbr = (thisDetailBand < 1 ? "" : thisDetailBand.ToString().Trim());
			string footerName = "ReportFooter" + nbr;

			DevExpress.XtraReports.UI.ReportFooterBand currentReportFooter = null;

			// For subreports, get a reference to the detail band
			string detailBandName = "DetailReport" + nbr;
			DevExpress.XtraReports.UI.DetailReportBand detailReportBand = null;

			// The first band named ReportFooterN wins here, because the loops break on a match; a
			// subreport target again requires DetailReportN to exist.
			if(!nbr.Equals(string.Empty)) 
			{
				foreach(DevExpress.XtraReports.UI.Band band in this.Bands)
				{
					if(!nbr.Equals(string.Empty) && band.Name.Equals(detailBandName)) 
					{
						detailReportBand = band as DevExpress.XtraReports.UI.DetailReportBand;
						break;
					}
				}
				foreach(DevExpress.XtraReports.UI.Band band in detailReportBand.Bands)
				{
					if(band.Name.Equals(footerName)) 
					{
						currentReportFooter = band as DevExpress.XtraReports.UI.ReportFooterBand;
						break;
					}
				}
			}
			else
			{
				foreach(DevExpress.XtraReports.UI.Band band in this.Bands)
				{
					if(band.Name.Equals(footerName)) 
					{
						currentReportFooter = band as DevExpress.XtraReports.UI.ReportFooterBand;
						break;
					}
				}
			}

			if (currentReportFooter == null) 
			{
				currentReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
				// The name built here is the same as footerName, so later calls find this band and
				// add rows to it.
				currentReportFooter.Name = "ReportFooter" + nbr;
				currentReportFooter.Height = 25; 

				// Associate the Footer with a sub-report
				if(nbr.Equals(string.Empty)) 
				{
					this.Bands.Add(currentReportFooter);
				}
				else
				{
					detailReportBand.Bands.Add(currentReportFooter);
				}
			}

			XRLabel descLabel	  = new XRLabel();
	
			descLabel.Location  = new Point(0, (functionNbr * 20));
			descLabel.Size = new System.Drawing.Size(220, 20);
			descLabel.Font      = this.RedStandardFont;
			descLabel.ParentStyleUsing.UseBorders = false;
			descLabel.Borders   = BorderSide.None;

			string summaryFunction = null;

			XRLabel functionLabel = new XRLabel();			
			functionLabel.Location = new Point(230, (functionNbr * 20));
			functionLabel.Size = new System.Drawing.Size(100, 20);
			functionLabel.Font  = this.RedStandardFont;
			functionLabel.ParentStyleUsing.UseBorders = false;
			functionLabel.Borders  = BorderSide.None;
			functionLabel.DataBindings.Add("Text", this.DataSource, bindingMember);
			XRSummary summary = new XRSummary();

			// Initializing the 'Summation Text Field' and the 'Summary'
			switch(function)
			{
				case "Total":
					summary.Func = SummaryFunc.Sum;
					summaryFunction = "Total";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "Avg":
					summary.Func = SummaryFunc.Avg;
					summaryFunction = "Average";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "Count":
					summary.Func = SummaryFunc.Count;
					summaryFunction = "Count";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "Max":
					summary.Func = SummaryFunc.Max;
					summaryFunction = "Maximum";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				case "Min":
					summary.Func = SummaryFunc.Min;
					summaryFunction = "Minimum";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
				default:
					summary.Func = SummaryFunc.Sum;
					summaryFunction = "Total";
					descLabel.Text = reportLabel + " " + summaryFunction;
					break;
			}
			
			// The summary's running scope is set to Page here, not Group.
			summary.Running =  SummaryRunning.Page;
			if(SetSummaryFunctions) functionLabel.Summary = summary;

			// Adding the Controls to the Footer
			currentReportFooter.Controls.Add(descLabel);
			currentReportFooter.Controls.Add(functionLabel);
		}

		#endregion

    #region Custom Standard Label Functions

    /// <summary>
    /// Maps the descriptive names callers use to the ten standard header controls; any other name,
    /// including differences in case, yields null.
    /// </summary>
    private XRControl GetReportControlByName(string descriptiveName)
    {
      XRControl control = null;

      switch (descriptiveName)
      {
        case "InstituteName" :
          control = this.xrLabelInstituteName;
          break;
        case "InstituteLogo" :
          control = this.xrPictureBox1;
          break;
        case "ReportName" :
          control = this.xrLabelReportName;
          break;
        case "Date" :
          control = this.xrPageInfoDate;
          break;
        case "Time" :
          control = this.xrPageInfoTime;
          break;
        case "DayOfWeek" :
          control = this.xrPageInfoDay;
          break;
        case "ReportTitle" :
          control = this.xrLabelReportTitle;
          break;
        case "Title1" :
          control = this.xrLabelSubtitle1;
          break;
        case "Title2" :
          control = this.xrLabelSubtitle2;
          break;
        case "Title3" :
          control = this.xrLabelSubtitle3;
          break;
      }
      return control;
    }

    /// <summary>
    /// Reports whether the named control currently sits in the report header or the page header,
    /// using the QuickReportConstants location strings. An unknown name, or a control that has been
    /// removed from both bands, returns an empty string.
    /// </summary>
    public string GetLocationOfStandardControl(string controlName)
    {
      XRControl control = GetReportControlByName(controlName);

      if (this.ReportHeader.Controls.Contains(control))
      {
        return QuickReportConstants.ReportLocation.ReportHeader;
      }
      else if (this.PageHeader.Controls.Contains(control))
      {
        return QuickReportConstants.ReportLocation.PageHeader;
      }
      return string.Empty;
    }

    public string GetTextOfStandardControl(string controlName)
    {
      // Unknown names read as an empty string rather than null.
      XRControl control = GetReportControlByName(controlName);
      if (control != null)
        return control.Text;
      else
        return string.Empty;
    }

    public void SetTextOfStandardControl(string controlName, string text)
    {
      XRControl control = GetReportControlByName(controlName);
      // A null text is ignored and leaves the control as it was; an empty string is applied and
      // blanks the control.
      if ((control != null) && (text != null))
      {
        control.Text = text;
      }
    }

    /// <summary>
    /// A known control is always taken out of the report header; only when moveToPageHeader is true
    /// is it added to the page header, so passing false removes it from both bands.
    /// </summary>
    public void MoveStandardControl(string controlName, bool moveToPageHeader)
    {
      XRControl control = GetReportControlByName(controlName);
      if (control != null)
      {
        this.ReportHeader.Controls.Remove(control);
      }
      if (moveToPageHeader)
      {
        this.PageHeader.Controls.Add(control);
      }
    }

    /// <summary>
    /// Compacts both header bands, normally after controls have been moved between them.
    /// </summary>
    public void AdjustSpacing()
    {
      AdjustSpacing(this.ReportHeader);
      AdjustSpacing(this.PageHeader);
    }

    /// <summary>
    /// Splits the band's controls by position: those with Left exactly 0 form one column and all
    /// others form the second. Each column is sorted by Top, the Left-0 column is appended after
    /// the others, and the whole sequence is stacked with no gaps; the band height becomes the sum
    /// of the control heights.
    /// </summary>
    public void AdjustSpacing(DevExpress.XtraReports.UI.Band reportBand)
    {
      ArrayList left = new ArrayList();
      ArrayList right = new ArrayList();
      foreach (XRControl sc in reportBand.Controls)
      {
        if (sc.Left == 0)
        {
          left.Add(sc);
        }
        else
        {
          right.Add(sc);
        }
      }
      left.Sort(new ReportControlComparer());
      right.Sort(new ReportControlComparer());
      // Worked example with the untouched designer header: date, day and time (18 high each) land
      // at 0, 18 and 36; then the institute name (42) at 54, the logo (100) at 96, and the title
      // and four subtitles (25 each) at 196 to 296, giving a band height of 321.
      right.AddRange(left);

      int newHeight = MinimizeVerticalSpace(right);
      reportBand.Height = newHeight;
    }

    /// <summary>
    /// Sets the detail height to the bottom edge of the control with the largest Top. With no
    /// controls the height is left unchanged.
    /// </summary>
    public void AdjustDetailSpacing()
    {
      ArrayList controls = new ArrayList();
      foreach (XRControl sc in this.Detail)
      {
        controls.Add(sc);
      }
      controls.Sort(new ReportControlComparer());
      if (controls.Count > 0)
      {
        XRControl lastControl = (XRControl)controls[controls.Count - 1];
        this.Detail.Height = lastControl.Top + lastControl.Height;
      }
    }

    /// <summary>
    /// Places the first control at Top 0 and each later one directly under its predecessor, in list
    /// order. It returns the total of all heights, which equals the bottom of the last control; an
    /// empty list returns 0.
    /// </summary>
    public int MinimizeVerticalSpace(ArrayList list)
    {
      int newHeight = 0;

      for (int i = 0; i < list.Count; i++)
      {
        if (i == 0)
        {
          XRControl xrLabel0 = list[0] as XRControl;
          xrLabel0.Top = 0;
          newHeight = xrLabel0.Height;
        }
        else
        {
          XRControl previousControl = list[i - 1] as XRControl;
          XRControl xrLabel0 = list[i] as XRControl;
          xrLabel0.Top = previousControl.Top + previousControl.Height;
          newHeight += xrLabel0.Height;
        }
      }
      return newHeight;
    }

    public int GetPageHeaderHeight()
    {
      return PageHeader.Height;
    }

    public int GetDetailPictureBoxWidth()
    {
      return xrPictureBox2.Width;
    }

    /// <summary>
    /// Once removed, the picture box is no longer reloaded per row, because Detail_BeforePrint and
    /// IsPictureBoxUsed both check whether the band still contains it.
    /// </summary>
    public void RemoveDetailPictureBox()
    {
      Detail.Controls.Remove(xrPictureBox2);
    }

    public void MoveDetailPictureBox(Point newLoc)
    {
      xrPictureBox2.Location = newLoc;
    }

    public bool IsPictureBoxUsed()
    {
      return Detail.Controls.Contains(xrPictureBox2);
    }

    /// <summary>
    /// Runs before each detail record prints and loads the image whose path is in the current row's
    /// ImagePath column. A missing file gives no image, and any exception, such as the column being
    /// absent so that ToString is called on null, also gives no image, so printing continues.
    /// </summary>
    private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      if (Detail.Controls.Contains(this.xrPictureBox2))
      {
        try
        {
          string value = this.GetCurrentColumnValue("ImagePath").ToString();
          if (System.IO.File.Exists(value))
            this.xrPictureBox2.Image = Image.FromFile(value);
          else
            this.xrPictureBox2.Image = null;
        }
        catch
        {
          this.xrPictureBox2.Image = null;
        }
      }
    }

    /// <summary>
    /// Strips the report header, page header and page footer and zeroes the detail height, leaving
    /// only what callers add to Detail, subreports and footers.
    /// </summary>
    public void RemoveBandsExceptDetail()
    {
      Bands.Remove(this.ReportHeader);
      Bands.Remove(this.PageHeader);
      Bands.Remove(this.PageFooter);
      Detail.Height = 0;
    }

    /// <summary>
    /// Builds one table in Detail with nbrFields rows of two cells each: a bold cell 100 wide,
    /// followed by a regular cell taking the remaining width. Zero or a negative count adds
    /// nothing.
    /// </summary>
    public void AddMainTable(Rectangle bounds, int nbrFields)
    {
			if(nbrFields < 1)
				return;

			int titleWidth, fieldHeight;

			titleWidth = bounds.Size.Width - 100;
			// Integer division spreads the height evenly, and the remainder is lost. Example:
			// bounds 400×100 with 3 fields gives rows 33 high, a 100-wide first cell and a
			// 300-wide second cell, for a total table height of 99.
			fieldHeight = bounds.Size.Height / nbrFields;

			XRTable mTable;
			int i;
			XRTableCell titleCell,fieldCell;
			XRTableRow row;

			mTable = new XRTable();
			mTable.Size = bounds.Size;
			mTable.Location = bounds.Location;
			mTable.Borders = BorderSide.Bottom;
			mTable.ParentStyleUsing.UseBorders = false;
			// BeginInit/EndInit bracket the row additions so the table lays out its rows once at
			// the end.
			mTable.BeginInit();

			for(i = 0; i < nbrFields; i++)
			{
				titleCell = new XRTableCell();
				titleCell.Size = new System.Drawing.Size(100,fieldHeight);
				titleCell.Font = this.RedStandardFontBold;

				fieldCell = new XRTableCell();
				fieldCell.Size = new System.Drawing.Size(titleWidth,fieldHeight);
				fieldCell.Font = this.RedStandardFont;

				row = new XRTableRow();
				row.Size = new System.Drawing.Size(bounds.Size.Width,fieldHeight);
				row.CanGrow = false;
				row.Cells.AddRange(new XRTableCell[]{titleCell,fieldCell});

				mTable.Rows.Add(row);
			}
			
			mTable.EndInit();
			Detail.Controls.Add(mTable);
    }

    /// <summary>
    /// Fills one row of the table built by AddMainTable. Cell 0 receives the caption text, and cell
    /// 1 is bound to fieldName of the current DataSource. rowNbr is zero-based and must be below
    /// the number of rows created.
    /// </summary>
    public void BindTableRow(int rowNbr, string reportLabel,string fieldName)
    {
      try
      {
        XRTable mTable = null;
        // loop throug all the controls and get the table
        foreach(XRControl c in Detail.Controls)
        {
          // Matches only the exact XRTable type and keeps the last one found, so the table must
          // already have been added by AddMainTable.
          if(c.GetType() == typeof(XRTable))
          {
            mTable = c as XRTable;
          }
        }

        XRTableRowCollection rows = mTable.Rows;
        XRTableRow row = rows[rowNbr];

        XRTableCell titleCell = row.Cells[0];
        titleCell.Text = reportLabel;

        XRTableCell fieldCell = row.Cells[1];
        fieldCell.DataBindings.Add("Text",this.DataSource,fieldName);
      }
      catch(Exception ex) 
      {
				throw ex;
      }
    }

		/// <summary>
		/// Switches the footer to "Page N of M" and drops the separate "Page" label, so the word is
		/// not printed twice.
		/// </summary>
		public void SetPageNumberingYofX() 
		{
			xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
			xrPageInfo1.Format = "Page {0} of {1}"; 
			xrPanel1.Controls.Remove(xrLabel1);
		}

		/// <summary>
		/// Creates subreport N as DetailReportN containing DetailN (height 0, grown by the caller)
		/// and GroupHeaderN (height 25). Example: i = 3 gives DetailReport3, Detail3 and
		/// GroupHeader3, the names AddDetailTable and the footer methods search for.
		/// </summary>
		public void AddDetailReport(int i) 
		{
			DevExpress.XtraReports.UI.DetailReportBand detailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			string reportName = "DetailReport" + i.ToString().Trim();
			detailReport.Name = reportName;

			DevExpress.XtraReports.UI.DetailBand detailBand = new DevExpress.XtraReports.UI.DetailBand();
			string detailName = "Detail" + i.ToString().Trim();
			detailBand.Height = 0;
			detailBand.Name = detailName;

			DevExpress.XtraReports.UI.GroupHeaderBand groupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			string headerName = "GroupHeader" + i.ToString().Trim();
			groupHeader.Name = headerName;
			groupHeader.Height = 25;
			
			detailReport.Bands.AddRange(new DevExpress.XtraReports.UI.XRControl[] {detailBand, groupHeader});

			this.Bands.Add(detailReport);
		}

		/// <summary>
		/// Builds a one-row header table and a one-row bound table, both with nbrFields columns at
		/// the same bounds. FieldNames is a two-dimensional array: [i,0] holds the caption and
		/// [i,1] the data member for column i. wordWraps[i] must be a bool.
		/// </summary>
		public void AddDetailTable(int tableNbr, Rectangle bounds, int nbrFields, System.Array FieldNames, System.Array wordWraps)
		{
			// Add the header table
			DevExpress.XtraReports.UI.XRTable headerTable = DevExpress.XtraReports.UI.XRTable.CreateTable(new System.Drawing.RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height),1,nbrFields);
			headerTable.Name = "TableH" + tableNbr.ToString().Trim();
			headerTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
			headerTable.ParentStyleUsing.UseBorders = false;
			DevExpress.XtraReports.UI.XRTableRow headerTableRow = headerTable.Rows[0];

			for(int i = 0; i < nbrFields; i++)
			{
				DevExpress.XtraReports.UI.XRTableCell htc = headerTableRow.Cells[i];
				htc.Text = FieldNames.GetValue(i,0).ToString();
				htc.ParentStyleUsing.UseFont = false;
				htc.Font = this.RedStandardFontBold;
			} 

			// Add the details table
			DevExpress.XtraReports.UI.XRTable detailTable = DevExpress.XtraReports.UI.XRTable.CreateTable(new System.Drawing.RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height),1,nbrFields);
			detailTable.Name = "TableD" + tableNbr.ToString().Trim();
			detailTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
			detailTable.ParentStyleUsing.UseBorders = false;
			DevExpress.XtraReports.UI.XRTableRow detailTableRow = detailTable.Rows[0];

			for(int i = 0; i < nbrFields; i++)
			{
				DevExpress.XtraReports.UI.XRTableCell dtc = detailTableRow.Cells[i];
				dtc.DataBindings.Add("Text", this.DataSource, FieldNames.GetValue(i,1).ToString());
				dtc.WordWrap = (bool)wordWraps.GetValue(i);
			}
			// Find the corresponding Detail and GroupHeader to add the tables to
			string detailReportName = "DetailReport" + tableNbr.ToString().Trim();
			string detailName = "Detail" + tableNbr.ToString().Trim();
			string headerName = "GroupHeader" + tableNbr.ToString().Trim();

			// The tables are placed only if DetailReportN exists; otherwise they are built but
			// never added to the report.
			foreach(XRControl c in Bands)
			{
				if((c.GetType() == typeof(DevExpress.XtraReports.UI.DetailReportBand)) && (c.Name.Trim().Equals(detailReportName)))
				{
					DevExpress.XtraReports.UI.DetailReportBand currentReport = c as DevExpress.XtraReports.UI.DetailReportBand;
					// Band lookup by name inside the subreport; the header table prints as the
					// group header above the bound rows.
					DevExpress.XtraReports.UI.GroupHeaderBand currentHeader = currentReport.Bands[headerName] as DevExpress.XtraReports.UI.GroupHeaderBand;
					currentHeader.Controls.Add(headerTable);

					DevExpress.XtraReports.UI.DetailBand currentDetail = currentReport.Bands[detailName] as DevExpress.XtraReports.UI.DetailBand;
					currentDetail.Controls.Add(detailTable);

					// Get out of this loop
					break;
				}
			}
		}

		/// <summary>
		/// Returns the band named DetailReportN, or null if there is none; with duplicate names the
		/// last one wins.
		/// </summary>
		public DevExpress.XtraReports.UI.DetailReportBand  GetDetailReport(int i)
		{
			string reportName = "DetailReport" + i.ToString().Trim();

			DevExpress.XtraReports.UI.DetailReportBand returnValue = null;

			foreach(XRControl c in this.Bands) 
			{
				if(c.Name.Equals(reportName))
				{
					returnValue = c as DevExpress.XtraReports.UI.DetailReportBand;
				}
			}

			return returnValue;
		}

		#endregion Custom Standard Label Functions

    #region Serialization Functions

    /// <summary>
    /// Writes the base layout first and then the nine properties under fixed keys, which must match
    /// those read in DeserializeProperties.
    /// </summary>
    protected override void SerializeProperties(XRSerializer serializer)
    {
      base.SerializeProperties(serializer);
      serializer.SerializeString("Creator",this.creator);
			serializer.SerializeString("Description",this.description);
			serializer.SerializeString("ReportName",this.reportName);
			serializer.SerializeString("ViewScope",this.viewScope);
			serializer.SerializeString("DataFields",this.dataFields);
			serializer.SerializeString("DataGrouping",this.dataGrouping);
			serializer.SerializeString("SortFields",this.sortFields);
			serializer.SerializeString("LabelInfo",this.labelInfo);
			serializer.SerializeString("ExtraTag",this.extraTag);
		}

    /// <summary>
    /// Reads each key back with an empty-string fallback, so layouts saved without these keys still
    /// load.
    /// </summary>
    protected override void DeserializeProperties(XRSerializer serializer)
    {
      base.DeserializeProperties(serializer);
			this.creator = serializer.DeserializeString("Creator",string.Empty); 
			this.description = serializer.DeserializeString("Description",string.Empty); 
			this.reportName = serializer.DeserializeString("ReportName",string.Empty); 
			this.viewScope = serializer.DeserializeString("ViewScope",string.Empty); 
			this.dataFields = serializer.DeserializeString("DataFields",string.Empty); 
			this.dataGrouping = serializer.DeserializeString("DataGrouping",string.Empty); 
			this.sortFields = serializer.DeserializeString("SortFields",string.Empty); 
			this.LabelInfo = serializer.DeserializeString("LabelInfo",string.Empty);
			this.extraTag = serializer.DeserializeString("ExtraTag",string.Empty);
    }
    #endregion Serialization Functions

    /// <summary>
    /// Creates the fixed layout. The report header holds ten standard controls (height 456). The
    /// page footer holds a panel with a "Page" label and a page number. The detail band holds the
    /// per-row picture box (height 120), and the page header starts at height 0 until controls are
    /// moved into it.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportQ));
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrPageInfoDay = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabelReportName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelSubtitle3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelSubtitle2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelSubtitle1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelReportTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabelInstituteName = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.xrPanel1});
			this.PageFooter.Height = 39;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrPanel1
			// 
			this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						 this.xrPageInfo1,
																						 this.xrLabel1});
			this.xrPanel1.Location = new System.Drawing.Point(258, 0);
			this.xrPanel1.Name = "xrPanel1";
			this.xrPanel1.Size = new System.Drawing.Size(200, 30);
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrPageInfo1.Location = new System.Drawing.Point(58, 8);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
			this.xrPageInfo1.ParentStyleUsing.UseFont = false;
			this.xrPageInfo1.Size = new System.Drawing.Size(135, 25);
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel1.Location = new System.Drawing.Point(8, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.ParentStyleUsing.UseFont = false;
			this.xrLabel1.Size = new System.Drawing.Size(50, 25);
			this.xrLabel1.Text = "Page";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																					   this.xrPictureBox2});
			this.Detail.Height = 120;
			this.Detail.Name = "Detail";
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
			// 
			// xrPictureBox2
			// 
			this.xrPictureBox2.Location = new System.Drawing.Point(485, 8);
			this.xrPictureBox2.Name = "xrPictureBox2";
			this.xrPictureBox2.Size = new System.Drawing.Size(165, 100);
			this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							 this.xrPageInfoDay,
																							 this.xrPageInfoDate,
																							 this.xrPageInfoTime,
																							 this.xrLabelReportName,
																							 this.xrLabelSubtitle3,
																							 this.xrLabelSubtitle2,
																							 this.xrLabelSubtitle1,
																							 this.xrLabelReportTitle,
																							 this.xrPictureBox1,
																							 this.xrLabelInstituteName});
			this.ReportHeader.Height = 456;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrPageInfoDay
			// 
			this.xrPageInfoDay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrPageInfoDay.Format = "{0:dddd}";
			this.xrPageInfoDay.Location = new System.Drawing.Point(542, 25);
			this.xrPageInfoDay.Name = "xrPageInfoDay";
			this.xrPageInfoDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfoDay.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfoDay.ParentStyleUsing.UseFont = false;
			this.xrPageInfoDay.Size = new System.Drawing.Size(108, 18);
			this.xrPageInfoDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrPageInfoDate
			// 
			this.xrPageInfoDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrPageInfoDate.Format = "{0:MM/dd/yyyy}";
			this.xrPageInfoDate.Location = new System.Drawing.Point(542, 8);
			this.xrPageInfoDate.Name = "xrPageInfoDate";
			this.xrPageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfoDate.ParentStyleUsing.UseFont = false;
			this.xrPageInfoDate.Size = new System.Drawing.Size(108, 18);
			this.xrPageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrPageInfoTime
			// 
			this.xrPageInfoTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrPageInfoTime.Format = "{0:HH:mm}";
			this.xrPageInfoTime.Location = new System.Drawing.Point(542, 42);
			this.xrPageInfoTime.Name = "xrPageInfoTime";
			this.xrPageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfoTime.ParentStyleUsing.UseFont = false;
			this.xrPageInfoTime.Size = new System.Drawing.Size(108, 18);
			this.xrPageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabelReportName
			// 
			this.xrLabelReportName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelReportName.Location = new System.Drawing.Point(0, 408);
			this.xrLabelReportName.Name = "xrLabelReportName";
			this.xrLabelReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelReportName.ParentStyleUsing.UseFont = false;
			this.xrLabelReportName.Size = new System.Drawing.Size(650, 25);
			this.xrLabelReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelSubtitle3
			// 
			this.xrLabelSubtitle3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelSubtitle3.Location = new System.Drawing.Point(0, 383);
			this.xrLabelSubtitle3.Name = "xrLabelSubtitle3";
			this.xrLabelSubtitle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelSubtitle3.ParentStyleUsing.UseFont = false;
			this.xrLabelSubtitle3.Size = new System.Drawing.Size(650, 25);
			this.xrLabelSubtitle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelSubtitle2
			// 
			this.xrLabelSubtitle2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelSubtitle2.Location = new System.Drawing.Point(0, 358);
			this.xrLabelSubtitle2.Name = "xrLabelSubtitle2";
			this.xrLabelSubtitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelSubtitle2.ParentStyleUsing.UseFont = false;
			this.xrLabelSubtitle2.Size = new System.Drawing.Size(650, 25);
			this.xrLabelSubtitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelSubtitle1
			// 
			this.xrLabelSubtitle1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelSubtitle1.Location = new System.Drawing.Point(0, 333);
			this.xrLabelSubtitle1.Name = "xrLabelSubtitle1";
			this.xrLabelSubtitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelSubtitle1.ParentStyleUsing.UseFont = false;
			this.xrLabelSubtitle1.Size = new System.Drawing.Size(650, 25);
			this.xrLabelSubtitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelReportTitle
			// 
			this.xrLabelReportTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelReportTitle.Location = new System.Drawing.Point(0, 308);
			this.xrLabelReportTitle.Name = "xrLabelReportTitle";
			this.xrLabelReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelReportTitle.ParentStyleUsing.UseBorders = false;
			this.xrLabelReportTitle.ParentStyleUsing.UseFont = false;
			this.xrLabelReportTitle.Size = new System.Drawing.Size(650, 25);
			this.xrLabelReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
			this.xrPictureBox1.Location = new System.Drawing.Point(0, 50);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.Size = new System.Drawing.Size(83, 100);
			this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabelInstituteName
			// 
			this.xrLabelInstituteName.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabelInstituteName.Location = new System.Drawing.Point(0, 8);
			this.xrLabelInstituteName.Name = "xrLabelInstituteName";
			this.xrLabelInstituteName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelInstituteName.ParentStyleUsing.UseFont = false;
			this.xrLabelInstituteName.Size = new System.Drawing.Size(408, 42);
			this.xrLabelInstituteName.Text = "Institutional Name";
			// 
			// XtraReportQ
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		this.PageHeader,
																		this.PageFooter,
																		this.Detail,
																		this.ReportHeader});
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DesignerLoaded += new DevExpress.XtraReports.UserDesigner.DesignerLoadedEventHandler(this.XtraReportQ_DesignerLoaded);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

   private void XtraReportQ_DesignerLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
    {
      System.ComponentModel.Design.IMenuCommandService mcs = (System.ComponentModel.Design.IMenuCommandService)e.DesignerHost.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
    }

    /// <summary>
    /// Orders report controls by their Top position, ascending, for the sorts in AdjustSpacing and
    /// AdjustDetailSpacing.
    /// </summary>
    public class ReportControlComparer : IComparer
    {
      public int Compare(object x, object y)
      {
        // If either argument is not an XRControl, the pair compares as equal.
        if ((x is DevExpress.XtraReports.UI.XRControl) & (y is DevExpress.XtraReports.UI.XRControl))
        {
          DevExpress.XtraReports.UI.XRControl xc1 =  (DevExpress.XtraReports.UI.XRControl)x;
          DevExpress.XtraReports.UI.XRControl xc2 =  (DevExpress.XtraReports.UI.XRControl)y;
          // The sign of the difference gives the order. Example: Tops 50 and 8 give 42, so the
          // control at 8 sorts first.
          return xc1.Top - xc2.Top;
        }
        return 0;
      }


    }



  }

}
