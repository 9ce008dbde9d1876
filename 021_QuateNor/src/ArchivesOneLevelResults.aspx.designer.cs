// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
public partial class ArchivesOneLevelResults
{
    protected global::QuateNor.TagResultsControl TagResultsControl1;
}
