namespace QuateNor
{
    public partial class DocumentViewer
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox PageNumber;
        protected global::System.Web.UI.WebControls.Button Button5;
        protected global::System.Web.UI.WebControls.TextBox RestartControl;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label FullTextPrefix;
        protected global::System.Web.UI.WebControls.TextBox CurrentSequence;
        protected global::System.Web.UI.WebControls.TextBox NumberOfOccurances;
        protected global::System.Web.UI.WebControls.TextBox HTMLText;
        protected global::System.Web.UI.WebControls.TextBox PrintText;
        protected global::System.Web.UI.WebControls.TextBox SearchWords;
        protected global::System.Web.UI.WebControls.TextBox HighPageNumber;
        protected global::System.Web.UI.WebControls.TextBox LinesPerPage;
        protected global::System.Web.UI.WebControls.TextBox FullTextFileName;
    }
}
