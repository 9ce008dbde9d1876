using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// The caption label of a field on a summary view. With BindingFlag set, the view replaces
    /// the designer text by the field label of BindingTableName.BindingFieldName from the
    /// directory's metadata (see SummaryViewBase.BindLabel).
    /// </summary>
    public class RedLabelCaption : Label, IRedLabelBinding
    {
        private bool bindingFlag = false;
        private string bindingTableName = "";
        private string bindingFieldName = "";

        [DefaultValue(false)]
        public bool BindingFlag
        {
            get { return bindingFlag; }
            set { bindingFlag = value; }
        }

        [DefaultValue("")]
        public string BindingTableName
        {
            get { return bindingTableName; }
            set { bindingTableName = value; }
        }

        [DefaultValue("")]
        public string BindingFieldName
        {
            get { return bindingFieldName; }
            set { bindingFieldName = value; }
        }
    }
}
