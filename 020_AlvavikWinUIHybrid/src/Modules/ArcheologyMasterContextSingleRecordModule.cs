/*
 * Single-record module for master context data. CreateEntities supplies a MasterContextEntities
 * instance to the ArcheologySingleRecordModuleBase base, and the static members name the entry
 * panel and summary view by EKeys value and by type. The summary view has a key but no default
 * type, because DefaultSummaryViewType returns null.
 */
using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ArcheologyMasterContextSingleRecordModule.
	/// </summary>
	public class ArcheologyMasterContextSingleRecordModule : ArcheologySingleRecordModuleBase, IShowableTableModule
	{
              private System.ComponentModel.IContainer components;

			  /// <summary>
			  /// Pairs with DefaultDataEntryPanelType. Both are static, so they can be read without
			  /// creating the module.
			  /// </summary>
			  public static BusinessHybrid.RedSystemObjects.EKeys DataEntryPanelKey
			  {
				  get{return BusinessHybrid.RedSystemObjects.EKeys.MasterContextEntry;}
			  }

			  public static System.Type DefaultDataEntryPanelType
			  {
				  get{return typeof (Alvavik.WinUIHybrid.DataEntryPanels.ArcheologyMasterContextDataEntryPanel);}
			  }
			  public static BusinessHybrid.RedSystemObjects.EKeys SummaryViewKey
			  {
				  get{return BusinessHybrid.RedSystemObjects.EKeys.MasterContextSummary;}
			  }
			  /// <summary>
			  /// Returns null rather than a type, so this module's summary view is identified only
			  /// through SummaryViewKey.
			  /// </summary>
			  public static System.Type DefaultSummaryViewType
			  {
				  get{return null;}
			  }
		 

		public ArcheologyMasterContextSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        /// <summary>
        /// Each call constructs a new MasterContextEntities; nothing is cached here.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new MasterContextEntities();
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
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			// 
			// ArcheologyMasterContextSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2005)), ((int)(3)), ((int)(15)), ((int)(10)), ((int)(3)), ((int)(23)), ((int)(656)));
			this.Name = "ArcheologyMasterContextSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
