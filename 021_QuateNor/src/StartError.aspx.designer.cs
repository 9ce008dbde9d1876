public partial class StartError
{
    protected global::System.Web.UI.WebControls.Label Label1;
}
