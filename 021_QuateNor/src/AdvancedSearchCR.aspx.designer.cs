public partial class AdvancedSearchCR
{
    protected global::System.Web.UI.WebControls.Label ParkName;
    protected global::System.Web.UI.WebControls.Label ScreenSubHeading;
    protected global::System.Web.UI.WebControls.TextBox RestartControl;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Label Title1;
    protected global::System.Web.UI.WebControls.TextBox SearchWords1;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.Label Sample1;
    protected global::System.Web.UI.WebControls.TextBox WordType1;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton1;
    protected global::System.Web.UI.WebControls.Label Title2;
    protected global::System.Web.UI.WebControls.TextBox SearchWords2;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
    protected global::System.Web.UI.WebControls.Label Sample2;
    protected global::System.Web.UI.WebControls.TextBox WordType2;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton2;
    protected global::System.Web.UI.WebControls.Label Title3;
    protected global::System.Web.UI.WebControls.TextBox SearchWords3;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList3;
    protected global::System.Web.UI.WebControls.Label Sample3;
    protected global::System.Web.UI.WebControls.TextBox WordType3;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton3;
    protected global::System.Web.UI.WebControls.Label Title4;
    protected global::System.Web.UI.WebControls.TextBox SearchWords4;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList4;
    protected global::System.Web.UI.WebControls.Label Sample4;
    protected global::System.Web.UI.WebControls.TextBox WordType4;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton4;
    protected global::System.Web.UI.WebControls.Label Title5;
    protected global::System.Web.UI.WebControls.TextBox SearchWords5;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList5;
    protected global::System.Web.UI.WebControls.Label Sample5;
    protected global::System.Web.UI.WebControls.TextBox WordType5;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton5;
    protected global::System.Web.UI.WebControls.Label Title6;
    protected global::System.Web.UI.WebControls.TextBox SearchWords6;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList6;
    protected global::System.Web.UI.WebControls.Label Sample6;
    protected global::System.Web.UI.WebControls.TextBox WordType6;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton6;
    protected global::System.Web.UI.WebControls.Label Title7;
    protected global::System.Web.UI.WebControls.TextBox SearchWords7;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList7;
    protected global::System.Web.UI.WebControls.Label Sample7;
    protected global::System.Web.UI.WebControls.TextBox WordType7;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton7;
    protected global::System.Web.UI.WebControls.Label Title8;
    protected global::System.Web.UI.WebControls.TextBox SearchWords8;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList8;
    protected global::System.Web.UI.WebControls.Label Sample8;
    protected global::System.Web.UI.WebControls.TextBox WordType8;
    protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton8;
    protected global::System.Web.UI.WebControls.Label PageSizePrompt;
    protected global::System.Web.UI.WebControls.TextBox PageSizeSelection;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList Sort;
    protected global::System.Web.UI.WebControls.CheckBox CheckImageBrowse;
    protected global::System.Web.UI.WebControls.DropDownList RecordOptions;
    protected global::System.Web.UI.WebControls.DropDownList DropDownLexicon;
    protected global::System.Web.UI.WebControls.Button SearchButton;
    protected global::System.Web.UI.WebControls.Button ClearButton;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink2;
    protected global::System.Web.UI.WebControls.Label SearchTips;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView2;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.TextBox selected1;
    protected global::System.Web.UI.WebControls.TextBox selected2;
    protected global::System.Web.UI.WebControls.TextBox SearchFieldSave;
    protected global::System.Web.UI.WebControls.TextBox CurrentFieldNumber;
    protected global::System.Web.UI.WebControls.HyperLink SearchLink1;

    public new global::MasterPage Master
    {
        get
        {
            return ((global::MasterPage)(base.Master));
        }
    }
}
