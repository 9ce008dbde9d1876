public partial class BrowseSubjects
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label SubjectHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonSubjectTypes;
    protected global::System.Web.UI.WebControls.Label LabelSubjectType;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListSubjects;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.DropDownList RecordOptions;
    protected global::System.Web.UI.WebControls.DropDownList DropDownLexicon;
    protected global::System.Web.UI.WebControls.DropDownList Sort;
    protected global::System.Web.UI.WebControls.TextBox PageTopText;
    protected global::System.Web.UI.WebControls.TextBox PageBottomText;
    protected global::System.Web.UI.WebControls.TextBox PageTopID;
    protected global::System.Web.UI.WebControls.TextBox PageBottomID;
    protected global::System.Web.UI.WebControls.TextBox TableBottomID;
    protected global::System.Web.UI.WebControls.TextBox TableTopID;
}
