namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// An interface that identifies a control that holds a number that references a supplemental.
	/// The number is 1 through 6.
	/// </summary>
	public interface IControlReferencingSupplementals
	{
		/// <summary>
		/// Gets the supplemental type number.
		/// </summary>
		int SupplementalTypeNumber
		{
			// Only 1 through 6 are valid.
			get;
		}
	}
}
