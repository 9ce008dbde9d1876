public partial class ShowMarc
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label HierReturn2;
    protected global::System.Web.UI.WebControls.TextBox RecordKeyID;
    protected global::System.Web.UI.WebControls.TextBox SortKey;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Repeater Repeater2;
    protected global::System.Web.UI.WebControls.Label message;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Label Label1;
}
