using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;



using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// Summary description for ExhibitModule.
	/// </summary>
	public class ExhibitModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
              private System.ComponentModel.IContainer components;

			  /// <summary>
			  /// Static so the exhibit entry panel type can be read without building the module.
			  /// </summary>
			  public static System.Type DefaultDataEntryPanelType
			  {
				  get{return typeof (ExhibitDataEntryPanel);}
			  }
              public static System.Type DefaultSummaryViewType
              {
                  get { return typeof(SummaryViewExhibit); }
              }
              /// <summary>
              /// Returning true lets the base grid module offer web transfer for exhibits; random
              /// records keep the base setting.
              /// </summary>
              protected override bool SupportsWebTransfer
              {
                  get { return true; }
              }
              public ExhibitModule() {
                  // This call is required by the Windows.Forms Designer.
                  InitializeComponent();
              }

              /// <summary>
              /// Builds a new exhibit entity set on each call rather than reusing one.
              /// </summary>
              protected override EntitiesInfo CreateEntities() {
                  return new ExhibitEntities();
              }

              /// <summary>
              /// Adds nothing to the base load; override here when exhibit details need extra
              /// loading.
              /// </summary>
              protected override void LoadRecordDetails() {
                  base.LoadRecordDetails();
              }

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
			// ExhibitModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2005)), ((int)(7)), ((int)(18)), ((int)(16)), ((int)(5)), ((int)(4)), ((int)(15)));
			this.Name = "ExhibitModule";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
