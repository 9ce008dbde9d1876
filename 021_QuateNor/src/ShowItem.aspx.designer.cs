// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
public partial class ShowItem
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label message;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label LabelAvailability;
    protected global::System.Web.UI.WebControls.Label AvailableForCirculation;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.Button Button6;
    protected global::System.Web.UI.WebControls.LinkButton CirculationLink;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkMARC;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkStore;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.TextBox RecordKeyID;
    protected global::System.Web.UI.WebControls.TextBox SortKey;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Repeater Repeater1;
    protected global::System.Web.UI.WebControls.Repeater Repeater2;
    protected global::System.Web.UI.WebControls.Repeater Repeater3;
}
