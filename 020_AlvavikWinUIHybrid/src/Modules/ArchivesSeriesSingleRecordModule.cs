/*
 * Sets up a single-record module for archive series on top of the shared archives base. It creates
 * a SeriesEntities set and reads it back through a typed property. It publishes both the keys and
 * the default types of its data entry panel and summary view. Besides the base actions, it
 * registers a CreateMarcRecords action for every customization type but the one excluded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;

namespace Alvavik.WinUIHybrid.Modules
{
	public class ArchivesSeriesSingleRecordModule :
		ArchivesSingleRecordModuleBase,
        IShowableTableModule
	{

        private System.ComponentModel.IContainer components = null;

		public static EKeys DataEntryPanelKey
		{
			get { return EKeys.ArchivesSeriesDataEntryPanel; }
		}

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArchivesSeriesDataEntryPanel); }
		}

		public static EKeys SummaryViewKey 
		{
			get { return EKeys.SummaryViewArchivesSeriesQUABEVIK; }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewArchivesSeriesQUABEVIK); }
		}

        /// <summary>
        /// The cast throws InvalidCastException whenever the main view holds anything other than
        /// SeriesEntities, such as a set not made by CreateEntities.
        /// </summary>
        protected SeriesEntities seriesEntity
        {
			get { return (SeriesEntities) MainRedView.Entities; }
        }

		#region Methods

		public ArchivesSeriesSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();	
		}

		/// <summary>
		/// Base actions are registered first so CreateMarcRecords joins them; under the excluded
		/// customization type only the base set is offered.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions();
			
			if (Customization.Instance.CustomizationType != CustomizationType.Kathy)
				RedActions.AddSupportedAction("CreateMarcRecords", new ActionModuleHandler(DoCreateMarcRecords));

		}

		protected override EntitiesInfo CreateEntities()
		{
			return new SeriesEntities();
		}

		/// <summary>
		/// The designer container stays null here, because InitializeComponent never creates it.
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

		#region Element Creation

		/// <summary>
		/// Size is assigned twice, and the later 843 by 490 value is the one that stands.
		/// SetChildIndex with 0 brings the message displayer to the front of the z-order.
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
            // ArchivesSeriesSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "ArchivesSeriesSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }

		#endregion

		#endregion

		#region Naive Properties

		#endregion

    }
}
