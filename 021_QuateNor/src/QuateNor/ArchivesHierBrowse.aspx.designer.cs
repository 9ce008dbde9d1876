namespace QuateNor
{
    public partial class ArchivesHierBrowse
    {
        protected global::System.Web.UI.WebControls.TextBox RestartControl;
    }
}
