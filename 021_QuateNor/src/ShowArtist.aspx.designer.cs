public partial class ShowArtist
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.TextBox RecordKeyID;
    protected global::System.Web.UI.WebControls.TextBox SortKey;
    protected global::System.Web.UI.WebControls.Repeater Repeater2;
    protected global::System.Web.UI.WebControls.Label message;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
}
