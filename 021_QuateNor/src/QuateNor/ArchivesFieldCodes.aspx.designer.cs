namespace QuateNor
{
    public partial class ArchivesFieldCodes
    {
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    }
}
