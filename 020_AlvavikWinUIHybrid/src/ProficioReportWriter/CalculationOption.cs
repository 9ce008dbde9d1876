/*
 * Aggregate kinds for report calculations; Total is the zero default.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public enum CalculationOption
    {
        Total,
        Average,
        Count,
        Lowest,
        Highest
    }
}
