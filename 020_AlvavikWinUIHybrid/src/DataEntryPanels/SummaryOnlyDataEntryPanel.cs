using System.ComponentModel;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Data entry panel with no tabs, as DeftypeDataEntryPanel is laid out: the summary view fills
	/// the panel, images are not supported, and the primary key column is the one the view's
	/// entities name. The default panels of the system tables (users, tasks, defaults, object
	/// properties, AIP accessions and controls, BELTALOR years) are of this kind.
	/// </summary>
	public class SummaryOnlyDataEntryPanel : DataEntryPanelBase
	{
		public override string PrimaryKeyColumn
		{
			get
			{
				return (SummaryViewPanel != null && SummaryViewPanel.Entities != null) ? SummaryViewPanel.Entities.PrimaryKeyColumn : null;
			}
		}

		[Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get { return this.SummaryViewPanel; }
		}

		public override SummaryViewBase SummaryViewPanel
		{
			get { return base.SummaryViewPanel; }
			set
			{
				if (summaryViewPanel != null)
					this.Controls.Remove(summaryViewPanel);
				base.SummaryViewPanel = value;
				if (summaryViewPanel != null)
				{
					this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
					this.Controls.Add(this.summaryViewPanel);
					this.summaryViewPanel.BringToFront();
				}
			}
		}

		public override bool ImagesSupported
		{
			get { return false; }
			set { }
		}
	}
}
