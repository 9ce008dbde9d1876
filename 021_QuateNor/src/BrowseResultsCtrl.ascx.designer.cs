public partial class BrowseResultsControl
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label SortByHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Button PreviousPageButton;
    protected global::System.Web.UI.WebControls.Button NextPageButton;
    protected global::System.Web.UI.WebControls.Button ShowSpecialInterest;
    protected global::System.Web.UI.WebControls.Button ClearSpecialInterestButton;
    protected global::System.Web.UI.WebControls.TextBox TextBox2;
    protected global::System.Web.UI.WebControls.Repeater Repeater1;
    protected global::System.Web.UI.WebControls.Repeater Repeater3;
    protected global::System.Web.UI.WebControls.TextBox PageTopText;
    protected global::System.Web.UI.WebControls.TextBox PageBottomText;
    protected global::System.Web.UI.WebControls.TextBox PageTopID;
    protected global::System.Web.UI.WebControls.TextBox PageBottomID;
    protected global::System.Web.UI.WebControls.TextBox TableBottomID;
    protected global::System.Web.UI.WebControls.TextBox TableTopID;
    protected global::System.Web.UI.WebControls.Button PreviousPageButton1;
    protected global::System.Web.UI.WebControls.Button NextPageButton1;
    protected global::System.Web.UI.WebControls.DropDownList SortOrder;
    protected global::System.Web.UI.WebControls.TextBox StartWith;
    protected global::System.Web.UI.WebControls.TextBox PageSizeSelection;
    protected global::System.Web.UI.WebControls.Button Button1;
}
