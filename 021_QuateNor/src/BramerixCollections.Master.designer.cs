public partial class BramerixCollections
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink5;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink6;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink7;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink8;
}
