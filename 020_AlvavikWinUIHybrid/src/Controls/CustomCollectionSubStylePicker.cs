/*
 * Wraps a caption label and a DevExpress list box into a picker for CustomCollectionSubStyleItem
 * objects. Callers fill the list by assigning an ArrayList to CustomCollectionSubStyleItemList and
 * then read or set the selection through CustomCollectionSubStyleItem, which maps to the list
 * box's SelectedValue. CustomCollectionSubStyle reduces the current selection to its string,
 * falling back to "Undefined" when nothing is selected.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Summary description for CustomCollectionSubStylePicker.
    /// </summary>
    public class CustomCollectionSubStylePicker : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Passes straight through to the label's text, so setting it replaces the designer default
        /// caption.
        /// </summary>
        public string Caption
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        /// <summary>
        /// Exposes the inner list box so callers can configure display or handle its events
        /// directly.
        /// </summary>
        public DevExpress.XtraEditors.ListBoxControl ListBoxControl
        {
            get { return listBoxControl1; }
        }

        public CustomCollectionSubStylePicker() {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from the property grid because the value only means something at runtime, once a
        /// data source is bound.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Alvavik.BusinessHybrid.CustomCollectionSubStyleItem CustomCollectionSubStyleItem
        {
            get
            {
                if (listBoxControl1 != null)
                {
                    // SelectedValue is cast directly, so the bound items are expected to be
                    // CustomCollectionSubStyleItem instances.
                    return (Alvavik.BusinessHybrid.CustomCollectionSubStyleItem)listBoxControl1.SelectedValue;
                }
                return null;
            }
            set
            {
                if (listBoxControl1 != null)
                {
                    listBoxControl1.SelectedValue = value;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public string CustomCollectionSubStyle
        {
            get
            {
                // Reads the selected item through the property above, so no selection or an
                // unbound list yields the fallback text below.
                if (CustomCollectionSubStyleItem != null)
                {
                    return CustomCollectionSubStyleItem.CustomCollectionSubStyle;
                }
                else
                {
                    return "Undefined";
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ArrayList CustomCollectionSubStyleItemList
        {
            get
            {
                if (listBoxControl1 != null)
                {
                    // Returns whatever collection was bound, cast to ArrayList, so binding any
                    // other collection type through the list box directly would make this cast
                    // throw.
                    return (ArrayList)listBoxControl1.DataSource;
                }
                return null;
            }
            set
            {
                if (listBoxControl1 != null)
                {
                    // Rebinding the data source repopulates the list box, and the previous
                    // selection is not carried over by this code.
                    listBoxControl1.DataSource = value;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing explicitly; the base class
            // handles the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Center Model Type:";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControl1.ItemHeight = 15;
            this.listBoxControl1.Location = new System.Drawing.Point(8, 24);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(162, 112);
            this.listBoxControl1.TabIndex = 1;
            // 
            // CustomCollectionSubStylePicker
            // 
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.label1);
            this.Name = "CustomCollectionSubStylePicker";
            this.Size = new System.Drawing.Size(176, 144);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
