/*
 * A data entry panel for NAGPRA records with two tabs: the assigned summary view fills the first
 * and a supplemental-information view fills the second. Through ISupp2sViewer, callers can reach
 * that view and switch the panel to its tab.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


using Alvavik.WinUIHybrid.Interfaces;


namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Data entry panel for NAGPRA records.
	/// </summary>
	public partial class NAGPRADataEntryPanel : DataEntryPanelBase, ISupp2sViewer
	{
		#region Properties
		
		public override string PrimaryKeyColumn
		{
			get
			{
				return "record_id";
			}
		}

		[System.ComponentModel.Browsable( false )]
		public override IRedDataBindingView MainRedView
		{
			get
			{
				// The cast goes through object, so any panel that is not a SummaryViewNAGPRABase
				// throws InvalidCastException, while null passes through as null.
				return ( Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewNAGPRABase ) ( object ) this.SummaryViewPanel;
			}
		}

		public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			// Removes the old panel from the first tab, then docks the new one to fill it and
			// brings it to the front.
			set
			{
				if ( this.summaryViewPanel != null )
				{
					this.xtraTabPage1.Controls.Remove( this.summaryViewPanel );
				}

				base.SummaryViewPanel = value;

				if ( this.summaryViewPanel != null )
				{
					this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
					this.summaryViewPanel.Font = new System.Drawing.Font( "Verdana", 8.25F );
					this.xtraTabPage1.Controls.Add( this.summaryViewPanel );
					this.summaryViewPanel.BringToFront( );
				}
			}
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public NAGPRADataEntryPanel( ) : base( )
		{
			this.InitializeComponent();
		}

		#region ISupp2sViewer Members

		public Alvavik.WinUIHybrid.Controls.ViewSupp2s ViewSupp2s
		{
			get
			{
				return this.viewSupp2s1;
			}
		}

		/// <summary>
		/// Switches to the supplemental tab so the view returned by ViewSupp2s is shown.
		/// </summary>
		public void ActivateSupp2Viewer( )
		{
			this.xtraTabControl1.SelectedTabPage = xtraTabPage2;
		}
		#endregion


	}


}
