namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Enables a control that provides printing rules to provide several types of
	/// printing rules to the report engine.
	/// </summary>
	public interface IControlWithFieldPrintingRules
	{
		/// <summary>
		/// Fields and a formula that decide whether an item prints.
		/// </summary>
		PrintIfFields SelectedFields
		{
			get;
		}

		PrintIfFormula PrintIfFormula
		{
			get;
		}

		/// <summary>
		/// Flags that enable custom text and all field choices.
		/// </summary>
		bool AllowCustomText
		{
			get;
		}

		bool ProvideAllFieldSelections
		{
			get;
		}
	}
}
