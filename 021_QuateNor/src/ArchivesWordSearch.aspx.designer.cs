// The controls the page declares, as the designer file of a web application project would hold them (none came
// with this code-behind).
public partial class ArchivesWordSearch
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label ScreenSubHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Label WordPrompt;
    protected global::System.Web.UI.WebControls.TextBox SearchWords;
    protected global::System.Web.UI.WebControls.Label WordExample;
    protected global::System.Web.UI.WebControls.Label PageSizePrompt;
    protected global::System.Web.UI.WebControls.TextBox PageSizeSelection;
    protected global::System.Web.UI.WebControls.DropDownList Sort;
    protected global::System.Web.UI.WebControls.CheckBox CheckImageBrowse;
    protected global::System.Web.UI.WebControls.DropDownList RecordOptions;
    protected global::System.Web.UI.WebControls.DropDownList DropDownLexicon;
    protected global::System.Web.UI.WebControls.DropDownList LevelOption;
    protected global::System.Web.UI.WebControls.Label QuateNor;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink1;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink2;
}
