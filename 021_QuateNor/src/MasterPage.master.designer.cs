// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
public partial class MasterPage
{
    protected global::System.Web.UI.WebControls.Label PageTitle;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink3;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink4;
}
