namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public enum FieldSelectionOptions
    {
        /// <summary>
        /// Indicates Local Fields
        /// </summary>
        Local,
        /// <summary>
        /// Indicates Related Fields
        /// </summary>
        Related
    }
}
