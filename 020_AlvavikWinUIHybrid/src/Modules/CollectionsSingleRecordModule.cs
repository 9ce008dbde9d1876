using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for CollectionsSingleRecordModule.
	/// </summary>
	public class CollectionsSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
              private System.ComponentModel.IContainer components;

			  /// <summary>
			  /// Shares the collections entry panel and summary view with the objects list module,
			  /// so changing either type changes both screens.
			  /// </summary>
			  public static System.Type DefaultDataEntryPanelType
			  {
				  get{return typeof (CollectionsDataEntryPanel);}
			  }
              public static System.Type DefaultSummaryViewType
              {
                  get { return typeof(SummaryViewObjectsQUABEVIKCulturalResources); }
              }
		 

		public CollectionsSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        /// <summary>
        /// Uses the same objects entity set as the objects list, so both screens work on the same
        /// records.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new ObjectsEntities();
        }
		/// <summary>
		/// Starts false; nothing in this class sets it or reads it.
		/// </summary>
		protected bool viewSupplementalsLoaded = false;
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
			// CollectionsSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2005)), ((int)(3)), ((int)(11)), ((int)(17)), ((int)(24)), ((int)(54)), ((int)(515)));
			this.Name = "CollectionsSingleRecordModule";
			this.Size = new System.Drawing.Size(496, 320);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
