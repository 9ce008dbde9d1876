using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Globalization;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;
namespace Alvavik.WinUIHybrid.ProficioReportWriter 
{
	/// <summary>
	/// Runs one calculation (total, average, count, lowest or highest) on a related field over all
	/// report rows and shows the result as its text.
	/// </summary>
	[DXDisplayName(null, "", "", "Proficio Related Field Calculations"),
	TypeConverter(typeof(PropertySorter))]
	public class ProficioRelatedFieldTotal : ProficioRelatedField
	{
		const string HELP = "Proficio Related Field Total";

		#region variables
		private DataRow _currentRow;

		private CalculationOption _operation;

		#endregion variables

		#region local properties
		[BrowsableAttribute(false)]
		public override string PrintIfNotFound // not used for this object. property installed to simplify the inherited object
		{
			get { return ""; }
		}
		[BrowsableAttribute(false)]
		public override string Field2Name // not used for this object. property installed to simplify the inherited object
		{
			get { return ""; }
		}
   		[BrowsableAttribute(false)]
		public override ESpecialFormats FormatSelected// not used for this object. property installed to simplify the inherited object
		{
			get { return ESpecialFormats.undefined; }
		}
   		[BrowsableAttribute(false)]
		public override string SeparatorForTwoFields// not used for this object. property installed to simplify the inherited object
		{
			get { return ""; }
		}
   		[BrowsableAttribute(false)]
		public override int SubField// not used for this object. property installed to simplify the inherited object
		{
			get { return -1; }
		}
   		[BrowsableAttribute(false)]
		public override string Formula// not used for this object. property installed to simplify the inherited object
		{
			get { return ""; }
		}
   		[BrowsableAttribute(false)]
		public override string FormatString2 // not used for this object. property installed to simplify the inherited object
		{
			get { return ""; }
		}
   		[BrowsableAttribute(false)]
		public override bool ShowCountOnly // not used for this object. property installed to simplify the inherited object
		{
			get { return false; }
		}
   		[BrowsableAttribute(false)]
		public override bool UpperCase // not used for this object. property installed to simplify the inherited object
		{
			get { return false; }
		}
   		[BrowsableAttribute(false)]
		public override int PositonStart // not used for this object. property installed to simplify the inherited object
		{
			get { return -1; }
		}
   		[BrowsableAttribute(false)]
		public override int PositonEnd // not used for this object. property installed to simplify the inherited object
		{
			get { return -1; }
		}
		[Browsable(false)]
		public override ExpressionBase Expression // not used for this object. property installed to simplify the inherited object
		{
			get 
			{
				return null; 
			}
		}

		// picking properties
		[Category("Proficio Element: Field"),
		Bindable(false),
		DefaultValue(CalculationOption.Total),
		Description("Select the calculation to perform.")]
		public CalculationOption Operation
		{
			get { return _operation; }
			set { _operation = value; }
		}
		#endregion local properties

		#region new properties
		[Category("Proficio Element: Field Size/Location"),
		Bindable(false),
		SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
		Description("Select this property to show help for the Proficio Related Field Total control."),
		PropertyOrder(3),
		Editor(typeof(UIHelpInstructions), typeof(UITypeEditor)),
		DefaultValue("")]
		public override string Help
		{
			get { return HELP; }
			set {}
		}
 
		[EditorBrowsableAttribute(EditorBrowsableState.Never), 
		Bindable(false),
		Browsable(false)]
		public override string Text
		{
			get
			{
				// In the designer no data is loaded, so the text only names the operation and the
				// field, for example "Total: Price".
				if (DesignMode)
					return _operation.ToString() + ": " + FieldName;
				else
				{
					double total = 0;
					double count = 0;
					double low = double.PositiveInfinity;
					double high = double.NegativeInfinity;
					// Every row of the first table in the shared report data set is visited, not
					// only the row being printed, so the figure is the same on every band that
					// shows this control.
					foreach (DataRow dr in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
					{
						// LoadRecord reads the row through CurrentLocalRow, so _currentRow must be
						// set before each call.
						_currentRow = dr;
						LoadRecord();

						// One related field can yield several values, one per line; each non-empty
						// line counts as a separate value.
						string[] s = RedString.Split(base.Text, Environment.NewLine);
						foreach (string value in s)
						{
							if (!string.IsNullOrEmpty(value))
							{
								double v;
								// The result of TryParse is ignored, so text that does not parse
								// is taken as 0 and still counted. Lines "5", "abc" and "7" give
								// total 12, count 3, lowest 0.
								double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out v);
								total += v;
								count += 1;
								low = Math.Min(v, low);
								high = Math.Max(v, high);
							}
						}
					}
					string text = "";
					switch (_operation)
					{
						case CalculationOption.Total:
							text = string.Format(FormatString, total);
							break;
						case CalculationOption.Average:
							// With no values count is 0, so the average is 0/0, which in double
							// arithmetic is NaN rather than an exception.
							text = string.Format(FormatString, total/count);
							break;
						case CalculationOption.Count:
							text = string.Format(FormatString, count);
							break;
						case CalculationOption.Lowest:
							// With no values, low stays at positive infinity and high at negative
							// infinity, and those are what get formatted.
							text = string.Format(FormatString, low);
							break;
						case CalculationOption.Highest:
							text = string.Format(FormatString, high);
							break;
					}
					return text;
				}
			}
		}
 
		#endregion new properties
 
		protected override System.Data.DataRow CurrentLocalRow
		{
			get { return _currentRow; }
		}

		protected override System.Data.DataRow CurrentRelatedRow
		{
			// The related row is always the first row of the related entity's master table,
			// whatever row is being totalled.
			get { return ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView.Table.Rows[0]; }
		}

		protected override System.Data.DataRow CurrentSupplementalRow
		{
			get { return null; }
		}

		#region constructor
		public ProficioRelatedFieldTotal()
		{
			// The calculated text is a single value, so it is shown on one line.
			this.Multiline = false;
		}
		#endregion constructor
	}
}
