public partial class BramerixArchive
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label ScreenTitle;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder contentScreen;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink5;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink6;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink7;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink8;
    protected global::System.Web.UI.WebControls.Image Image2;
}
