/*
 * Hosts a summary view of system objects that fills the whole panel, keyed on the id column. The
 * view comes in through the SummaryViewPanel setter. MainRedView returns it cast through
 * SummaryViewRedSystemObjects, so MainRedView needs a view that derives from
 * SummaryViewRedSystemObjectsBase.
 */
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    using Alvavik.WinUIHybrid.Interfaces;
    using Alvavik.WinUIHybrid.SummaryViewUserControls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class RedSystemObjectsDataEntryPanel : DataEntryPanelBase
    {
        public RedSystemObjectsDataEntryPanel()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                return this.SummaryViewRedSystemObjects;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "id";
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            // The view sits directly in this panel's Controls. The old one is removed before the
            // base setter replaces it, and the new one is docked to fill, given the Verdana font
            // and brought to the front.
            set
            {
                if (this.summaryViewPanel != null)
                {
                    base.Controls.Remove(this.summaryViewPanel);
                }
                base.SummaryViewPanel = value;
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    base.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        [Browsable(false)]
        public SummaryViewRedSystemObjectsBase SummaryViewRedSystemObjects
        {
            get
            {
                // A null panel yields null; a panel of any other type makes this cast throw
                // InvalidCastException.
                return (SummaryViewRedSystemObjectsBase)this.SummaryViewPanel;
            }
        }
    }
}
