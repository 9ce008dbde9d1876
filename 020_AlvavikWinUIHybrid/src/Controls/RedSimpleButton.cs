/*
 * Extends the DevExpress SimpleButton so that it carries data-binding metadata through
 * IRedLabelBinding: a table name, a field name and a flag for automatic binding. These are plain
 * stored values shown in the designer's Data category, with custom editors for picking the table
 * and field. The button itself never reads them.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Registrator;
using DevExpress.XtraPrinting.Native;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;



namespace Alvavik.WinUIHybrid.Controls
{
    public class RedSimpleButton : DevExpress.XtraEditors.SimpleButton, IRedLabelBinding
    {
        private System.ComponentModel.Container components;

        #region Properties
        private string _bindingTableName;
        private string _bindingFieldName;
        /// <summary>
        /// Starts true so that it matches the DefaultValueAttribute(true) below, and the designer
        /// treats true as the default.
        /// </summary>
        private bool _bindingFlag = true;
        #endregion

        #region Constructor
        public RedSimpleButton()
        {
            // The method is empty, so construction does only the base SimpleButton setup.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer,
            // while base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
        }

        [
        System.ComponentModel.DefaultValueAttribute(true), 
        System.ComponentModel.Category("Data"), 
        System.ComponentModel.DescriptionAttribute("Specifies if the control is automatically bound.")
        ]
        public virtual bool BindingFlag
        {
            get { return _bindingFlag; }
            // Stored as given, with no change notification or validation.
            set { _bindingFlag = value; }
        }
        
        [
        System.ComponentModel.Category("Data"),
        System.ComponentModel.DefaultValueAttribute(""),
        System.ComponentModel.Description("The name of the table this label represents."),
        System.ComponentModel.Editor(typeof(Controls.RedBindingTableNameEditor), typeof(System.Drawing.Design.UITypeEditor))
        ]
        public virtual string BindingTableName
        {
            get { return _bindingTableName; }
            set { _bindingTableName = value; }
        }
        [
            System.ComponentModel.Description("The name of the field this label represents."),
            System.ComponentModel.DefaultValueAttribute(""),
            System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.Controls.RedBindingFieldNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
            System.ComponentModel.Category("Data")
        ]
        public virtual string BindingFieldName
        {
            get { return _bindingFieldName; }
            set { _bindingFieldName = value; }
        }

    }
}
