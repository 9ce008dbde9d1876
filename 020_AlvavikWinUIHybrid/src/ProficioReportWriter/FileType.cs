namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// File type to write.
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Indicates the file type PDF.
        /// </summary>
        PDF,
        /// <summary>
        /// Indicates the file type RTF.
        /// </summary>
        RTF
    }
}
