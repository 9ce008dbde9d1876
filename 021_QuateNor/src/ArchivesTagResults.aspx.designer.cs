public partial class ArchivesTagResults
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Button TopPreviousPageButton;
    protected global::System.Web.UI.WebControls.Button TopNextPageButton;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.TextBox RecordCounts;
    protected global::System.Web.UI.WebControls.TextBox SearchTerms;
    protected global::System.Web.UI.WebControls.Label SortedByLabel;
    protected global::System.Web.UI.WebControls.Label JumpLabel;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.Label Messages;
    protected global::System.Web.UI.WebControls.Button PreviousPageButton;
    protected global::System.Web.UI.WebControls.Button NextPageButton;
    protected global::System.Web.UI.WebControls.Button ShowSpecialInterest;
    protected global::System.Web.UI.WebControls.Button ClearSpecialInterestButton;
    protected global::System.Web.UI.WebControls.Button PrintButton;
    protected global::System.Web.UI.WebControls.Button SendEmail;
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
    protected global::System.Web.UI.WebControls.Button BottomPreviousPageButton;
    protected global::System.Web.UI.WebControls.Button BottomNextPageButton;
}
