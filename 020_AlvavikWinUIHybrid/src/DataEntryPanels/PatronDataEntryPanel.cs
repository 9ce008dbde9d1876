using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Summary description for PatronDataEntryPanel.
	/// </summary>
	public class PatronDataEntryPanel : DataEntryPanelBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PatronDataEntryPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public override SummaryViewBase SummaryViewPanel
        {
            set
            {
                // The old view is taken off the panel before the base setter replaces the field,
                // so a swapped-out view never stays hosted alongside the new one.
                if (summaryViewPanel != null)
                {
                    Controls.Remove(summaryViewPanel);
                }
                base.SummaryViewPanel = value;

                if (summaryViewPanel != null)
                {
                    // Fill docking plus BringToFront lets the summary view take the whole area
                    // above any other child controls.
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));
                    Controls.Add(summaryViewPanel);
                    summaryViewPanel.BringToFront();
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                if (summaryViewPanel is SummaryViewPatronBase)
                {
                    // A view that is neither type makes this cast throw an InvalidCastException; a
                    // null view returns null from the second branch.
                    return (SummaryViewPatronBase)((object)summaryViewPanel);
                }
                else 
                    return (SummaryViewViewDesigner)((object)summaryViewPanel);
            }
        }

        public override string PrimaryKeyColumn
        {
            // Column name the base panel uses to identify patron rows; it must match the id column
            // of the bound data.
            get { return "id";}
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// PatronDataEntryPanel
			// 
			this.Name = "PatronDataEntryPanel";
			this.Size = new System.Drawing.Size(613, 329);

		}
		#endregion
	}
}
