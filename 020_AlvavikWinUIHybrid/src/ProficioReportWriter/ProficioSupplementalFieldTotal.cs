/*
 * Computes a total, average, count, lowest or highest value from a supplemental field over all
 * report records and shows it as the control's text. For each data row the Text getter sets Recid,
 * reads the inherited multi-line text and parses every line as a number. Operation then chooses
 * which accumulated figure is formatted with FormatString.
 */
using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Alvavik.SystemFramework;
using System.Drawing.Design;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[DXDisplayName("Proficio Supplemental Field Calculations")]
	public class ProficioSupplementalFieldTotal : ProficioSupplementalField
	{
		private const string HELP = "Proficio Supplemental Field Total";
		private CalculationOption _operation;
		[Browsable(false)]
		public override bool UseHeadingsForAllFields { get { return false; } }
		[Browsable(false)]
		public override int SubField { get { return -1; } }
		[Browsable(false)]
		public override FormProficioReports.ESupplementalFields FilterField { get { return FormProficioReports.ESupplementalFields.undefined; } }
		[Browsable(false)]
		public override string FilterValue { get { return ""; } }
		[Browsable(false)]
		public override bool UseSpecialFormat1 { get { return false; } }
		[Browsable(false)]
		public override ExpressionBuilder.ExpressionBase Expression { get { return null; } }

        /// <summary>
        /// Help always returns the fixed caption, and assignments are discarded.
        /// </summary>
        [DefaultValue("")]
		[Bindable(false), Category("Proficio Element: Field Size/Location"),
		Description("Select this property to show help for the Proficio Supplemental Field Total control."),
		Editor(typeof(UIHelpInstructions), typeof(UITypeEditor)),
		SRCategory((ReportStringId)87)]
		public override string Help { get { return HELP; } set { } }

		[Description("Select the calculation to perform.")]
		[Bindable(false), Category("Proficio Element: Field"), DefaultValue(CalculationOption.Total)]
		public CalculationOption Operation { get { return _operation; } set { _operation = value; }}

		[Browsable(false)]
		public override string Text
		{
			get
			{
				// In the designer no data is read, and the text is a label made of the operation
				// name, a colon and SupplementalTypeName.
				if (DesignMode)
				{
					return _operation.ToString() + ": " + SupplementalTypeName;
				}

				double total = 0;
				double totalCount = 0;
				// Both bounds start at the infinities so the first value replaces them; with no
				// lines at all, Lowest and Highest print those infinities.
				double lowest = double.PositiveInfinity;
				double highest = double.NegativeInfinity;

				// DefaultView.Table is the underlying DataTable, so all of its rows are visited,
				// not only those passing the view's filter.
				foreach (DataRow dr in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
				{
					Recid = (int)dr["Record_ID"];

					// get the text of the multi-line field
					string buf = base.Text;
					if (!String.IsNullOrEmpty(buf))
					{
						// take apart the information, line by line
						string[] ss = RedString.Split(buf, Environment.NewLine);
						int currentLine = 0;
						foreach (string s in ss)
						{
							double lineNumber;
							double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out lineNumber);
							total += lineNumber; 
							totalCount++;

							lowest = Math.Min(lineNumber, lowest);
							highest = Math.Max(lineNumber, highest);
							
							currentLine++;
						}
					}
				}

				string buffer = "";
				// With no lines, Average is 0/0, which is NaN; any other Operation value returns
				// an empty string.
				switch (_operation)
				{
					case CalculationOption.Total:
						buffer = total.ToString(FormatString); 
						break;
					case CalculationOption.Average:
						buffer = (total/totalCount).ToString(FormatString); 
						break;

					case CalculationOption.Count:
						buffer = totalCount.ToString(FormatString); 
						break;
					case CalculationOption.Lowest:
						buffer = lowest.ToString(FormatString); 
						break;
					case CalculationOption.Highest:
						buffer = highest.ToString(FormatString); 
						break;
				}
				return buffer;
			}
		}
	}
}
