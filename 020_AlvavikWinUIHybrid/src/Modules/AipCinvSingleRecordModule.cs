/////////////////////////////////////////////////////////////////////////////////
//                                                                              
// C# module for managing aipcinv records.                     
//                                                                                 
//                                                                              
////////////////////////////////////////////////////////////////////////////////

#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels;

#endregion // Using Directives


namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// Provides a single-record editing module for aipcinv records. CreateEntities supplies an
    /// AipcinvEntities instance, two static type properties name its data entry panel and summary
    /// view, and AipcinvEntity gives a typed shortcut to the entities of MainRedView. Deleting is
    /// allowed only while the public DeleteIsOK field is true. That field starts false, so outside
    /// code must set it before CanDeleteRecord agrees.
    /// </summary>
    public class AipCinvSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        /// <summary>
        /// Designer container that InitializeComponent never assigns here, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Public and mutable, and nothing else in this class writes it; CanDeleteRecord returns it
        /// directly, so deletion stays refused until another caller sets it to true.
        /// </summary>
        public bool DeleteIsOK = false;
		// Class Methods & Properties

		// DefaultDataEntryPanelType
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(AipCinvDataEntryPanel);
			}
		
		}

		// DefaultSummaryViewType
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewAipcinv);
			}
		
		}

        // Helper Properties
        protected Alvavik.BusinessHybrid.Entities.AipcinvEntities AipcinvEntity 
        {
            get
            {
                // Direct cast that throws InvalidCastException if MainRedView.Entities is not an
                // AipcinvEntities.
                return (Alvavik.BusinessHybrid.Entities.AipcinvEntities)MainRedView.Entities;
            }
        }
	

		#region Custom Code

		/// <summary>
		/// The constructor.
		/// </summary>
		public AipCinvSingleRecordModule()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();

		}

		#endregion

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.AipcinvEntities();
        }

        // CanDeleteRecord
        protected override bool CanDeleteRecord()
        {
            return DeleteIsOK;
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
			// Base cleanup runs after the container on both the disposing and the finalizer path.
			base.Dispose( disposing );
		}
		#region Visual Studio Generated Code

		/// <summary> 
		/// Required method for Visual Studio designer compatibility,
		/// this code is managed by Visual Studio so don't change contents.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(968, 18);
            // 
            // AipCinvSingleRecordModule
            // 
			this.Name = "AipCinvSingleRecordModule";
			this.Size = new System.Drawing.Size(968, 472);
            this.ResumeLayout(false);

		}

		#endregion
    }
}
