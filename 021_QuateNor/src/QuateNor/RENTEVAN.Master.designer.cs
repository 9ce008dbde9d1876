// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
namespace QuateNor
{
    public partial class RENTEVAN
    {
        protected global::System.Web.UI.WebControls.HyperLink HomeLink;
        protected global::System.Web.UI.WebControls.HyperLink WordLink;
        protected global::System.Web.UI.WebControls.HyperLink CRlink;
    }
}
