using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;



using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// Summary description for BeltalorModule.
	/// </summary>
	public class BeltalorModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
              private System.ComponentModel.IContainer components;

			  /// <summary>
			  /// Static so the yearly condition report entry panel type can be read without
			  /// building the module.
			  /// </summary>
			  public static System.Type DefaultDataEntryPanelType
			  {
				  get{return typeof (BeltalorYearDataEntryPanel);}
			  }
              public static System.Type DefaultSummaryViewType
              {
                  get { return typeof(SummaryViewBeltalorYear); }
              }
		 
              public BeltalorModule() {
                  // This call is required by the Windows.Forms Designer.
                  InitializeComponent();
              }

              /// <summary>
              /// Builds a new yearly condition report entity set on each call.
              /// </summary>
              protected override EntitiesInfo CreateEntities() {
                  return new BeltalorYearEntities();
              }

              /// <summary>
              /// Adds nothing to the base load; override here for report-specific detail loading.
              /// </summary>
              protected override void LoadRecordDetails() {
                  base.LoadRecordDetails();
              }

			

		#region Properties

		/// <summary>
		/// The cast throws InvalidCastException if the entry panel's summary view is not a
		/// SummaryViewBeltalorYearBase.
		/// </summary>
		protected  SummaryViewBeltalorYearBase summaryViewArtist {
			get {
				return (SummaryViewBeltalorYearBase)this.DataEntryPanel.SummaryViewPanel;
			}
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.SuspendLayout();
			// 
			// BeltalorModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2005)), ((int)(7)), ((int)(18)), ((int)(16)), ((int)(3)), ((int)(53)), ((int)(812)));
			this.Name = "BeltalorModule";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
