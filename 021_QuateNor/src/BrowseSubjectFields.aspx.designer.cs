// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
public partial class BrowseSubjectFields
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label SubjectHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.DropDownList SubjectType;
    protected global::System.Web.UI.WebControls.TextBox StartWith;
    protected global::System.Web.UI.WebControls.TextBox PageSizeSelection;
    protected global::System.Web.UI.WebControls.DropDownList RecordOptions;
    protected global::System.Web.UI.WebControls.DropDownList DropDownLexicon;
    protected global::System.Web.UI.WebControls.GridView BrowseGrid;
    protected global::DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;
    protected global::System.Web.UI.WebControls.Button PreviousPageButton;
    protected global::System.Web.UI.WebControls.Button PreviousPageButton1;
    protected global::System.Web.UI.WebControls.Button NextPageButton;
    protected global::System.Web.UI.WebControls.Button NextPageButton1;
    protected global::System.Web.UI.WebControls.TextBox PageTopText;
    protected global::System.Web.UI.WebControls.TextBox PageBottomText;
    protected global::System.Web.UI.WebControls.TextBox PageTopID;
    protected global::System.Web.UI.WebControls.TextBox PageBottomID;
    protected global::System.Web.UI.WebControls.TextBox TableTopID;
    protected global::System.Web.UI.WebControls.TextBox TableBottomID;
    public new global::MasterPage Master { get { return (global::MasterPage)base.Master; } }
}
