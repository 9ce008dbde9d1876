namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public enum FilterTypeDisplayType
    {
        /// <summary>
        /// Use this for filters like ishighlighted which don't need search fields.
        /// </summary>
        NoSearchFields,
        /// <summary>
        /// Use this for filters like accessionnumber contains "hellow" which either has 1 search field
        /// </summary>
        OneSearchField,
        /// <summary>
        /// Use this for filters like accessiondate between '6/5/2004' and '7/8/2006' which has 2 search fields.
        /// </summary>
        BetweenSearchFields
    }
}
