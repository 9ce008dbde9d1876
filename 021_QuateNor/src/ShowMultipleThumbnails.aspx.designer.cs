public partial class ShowMultipleThumbnails
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage1;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage2;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage3;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage4;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage5;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage9;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage6;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage7;
    protected global::DevExpress.Web.ASPxEditors.ASPxImage ASPxImage8;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
}
