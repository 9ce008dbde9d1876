public partial class WordSearch
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label ScreenSubHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Label WordPrompt;
    protected global::System.Web.UI.WebControls.TextBox SearchWords;
    protected global::System.Web.UI.WebControls.Label WordExample;
    protected global::System.Web.UI.WebControls.Label PageSizePrompt;
    protected global::System.Web.UI.WebControls.TextBox PageSizeSelection;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList Sort;
    protected global::System.Web.UI.WebControls.CheckBox CheckImageBrowse;
    protected global::System.Web.UI.WebControls.DropDownList RecordOptions;
    protected global::System.Web.UI.WebControls.DropDownList DropDownLexicon;
    protected global::System.Web.UI.WebControls.Button SearchButton;
    protected global::System.Web.UI.WebControls.Button ClearButton;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink3;
    protected global::System.Web.UI.WebControls.Label SearchTips;
    protected global::System.Web.UI.WebControls.Label FieldCodesLabel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.Label NoWordLabel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink1;
    protected global::System.Web.UI.WebControls.Label NHLabelGoTo;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink2;
}
