/*
 * Computes one summary figure over all rows of the first table in FormProficioReports.dataSet. The
 * Text getter points _currentRow at each row in turn and calls the inherited Text, which reads
 * that row through the overridden CurrentLocalRow, so the base field's subfield extraction runs
 * once per row. Several inherited property getters are fixed here: the formula, second format
 * string, substring positions and expression. Each non-empty result is parsed into a running
 * total, count, minimum and maximum, and Operation chooses which one is formatted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using Alvavik.BusinessHybrid;
using DevExpress.XtraReports;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[DXDisplayName(null, "", "", "Proficio Field Calculations")]
	[TypeConverter(typeof(PropertySorter))]
	public class ProficioFieldTotal : ProficioField
	{
		#region Constants

		private const string HELP = "Proficio Field Total";

		#endregion

		#region Private member variables

		/// <summary>
		/// The row the inherited Text reads during the loop; after the loop it still holds the last
		/// row visited.
		/// </summary>
		private DataRow _currentRow;
		private CalculationOption _operation;

		#endregion

		public ProficioFieldTotal()
		{
			this.Multiline = false;
		}


		#region Property Accessors for disabling properties

		[Browsable(false)]
		public override string Field2Name
		{
			get { return ""; }
		}

		[Browsable(false)]
		public override ESpecialFormats FormatSelected
		{
			get { return ESpecialFormats.undefined; }
		}

		[Browsable(false)]
		public override string SeparatorForTwoFields
		{
			get { return ""; }
		}

		[Browsable(false)]
		public override string SeparatorForRepeatingData
		{
			get { return ""; }
		}

		[DisplayName("Subfield")]
		[PropertyOrder(6)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Specify which formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")]
		[DefaultValue(-1)]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public override int SubField
		{
			get { return base.SubField; }
			set { base.SubField = value; }
		}

		[Browsable(false)]
		public override int[] OtherSubFields
		{
			get { return null; }
		}

		[Browsable(false)]
		public override bool RemoveSelfDocumentingLabels
		{
			// Forces the base getter to use the self-documenting subfield lookups, and to strip
			// labels when SubField is -1.
			get { return (true); }
		}

		[Browsable(false)]
		public override string Formula
		{
			get { return ("");  }
		}

		[Browsable(false)]
		public override string FormatString2
		{
			get { return "";  }
		}

		[Browsable(false)]
		public override bool UpperCase
		{
			get { return (false); }
		}

		[Browsable(false)]
		public override bool BindManually
		{
			get { return (false); }
		}

		[Browsable(false)]
		public override int PositonStart
		{
			// With both positions fixed at -1, ModifyField skips its substring and padding step.
			get { return (-1); }
		}

		[Browsable(false)]
		public override int PositonEnd
		{
			get { return (-1); }
		}

		[Browsable(false)]
		public override ExpressionBase Expression
		{
			get { return (null); }
		}

		#endregion
		#region Property Accessors for enabling properties

		[Description("Select the calculation to perform.")]
		[DefaultValue((CalculationOption.Total))]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public CalculationOption Operation
		{
			get { return this._operation; }
			set { this._operation = value; }
		}


		[DisplayName("Help")]
		[PropertyOrder(3)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Select this property to show help for the Proficio Field control.")]
		[DefaultValue("")]
		[Bindable(false)]
		[Category("Proficio Element: Field Size/Location")]
		[Editor(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor))]
		public override string Help
		{
			get { return (HELP); }
			set { }
		}

		#endregion


		/// <summary>
		/// Property accessor for the local Text property (hide it from public access)
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text
		{
			get
			{
				if (DesignMode)
				{
					// Design mode shows only the operation and field name, for example "Total: "
					// followed by the field name, without reading data.
					return this._operation + ": " + this.FieldName;
				}
				double runningTotal = 0;
				double runningCount = 0;
				// Starting at the infinities means the first parsed value replaces both the
				// minimum and the maximum.
				double runningMin = Double.PositiveInfinity;
				double runningMax	= Double.NegativeInfinity;
				// DefaultView.Table is the underlying table, so these are its rows in table order,
				// whatever the view's sort or filter.
				foreach (DataRow dr in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
				{
					this._currentRow = dr;
					// The inherited Text reads this row through CurrentLocalRow.
					string numberString = base.Text;
					if (!String.IsNullOrEmpty(numberString))
					{
						double parsedPrice;
						// NumberStyles.Any accepts currency symbols, group separators and
						// parentheses. If parsing fails, parsedPrice is 0 and the row is still
						// counted, so "N/A" adds 0 and raises the count by one.
						double.TryParse(numberString, NumberStyles.Any, CultureInfo.CurrentCulture, out parsedPrice);
						runningTotal += parsedPrice;
						runningCount++;
						runningMin = Math.Min(parsedPrice, runningMin);
						runningMax = Math.Max(parsedPrice, runningMax);
					}
				}

				string output = "";
				// Only null is replaced. The default is stored on the property, so it stays for
				// later calls.
				if (this.FormatString == null)
				{
					this.FormatString = "{0:n2}";
				}
				switch (this._operation)
				{
					case CalculationOption.Total:
						output = String.Format(this.FormatString, runningTotal);
						break;
					case CalculationOption.Average:
						// When no row had text, count is 0, and 0.0 / 0 gives NaN instead of
						// throwing.
						output = String.Format(this.FormatString, runningTotal / runningCount);
						break;
					case CalculationOption.Count:
						// Count goes through the same format string, so three values show as
						// "3.00" with the default format.
						output = String.Format(this.FormatString, runningCount);
						break;
					case CalculationOption.Lowest:
						output = String.Format(this.FormatString, runningMin);
						break;
					case CalculationOption.Highest:
						output = String.Format(this.FormatString, runningMax);
						break;
				}
				return output;
			}
		}


		/// <summary>
		/// Returns the loop's row instead of the report's current row, so the inherited code reads
		/// every data row.
		/// </summary>
		protected override DataRow CurrentLocalRow
		{
			get { return (this._currentRow); }
		} // override CurrentLocalRow

		protected override DataRow CurrentRelatedRow
		{
			get { return null; }
		} // override CurrentRelatedRow

		protected override DataRow CurrentSupplementalRow
		{
			get { return null; }
		} // override CurrentSupplementalRow
	}
}
