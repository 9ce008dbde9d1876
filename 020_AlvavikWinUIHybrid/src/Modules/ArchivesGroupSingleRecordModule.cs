/////////////////////////////////////////////////////////////////////////////////
//                                                                              
// C# module for managing ArchivesGroup records.                     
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
    /// Provides a single-record module for archive group records on top of
    /// ArchivesSingleRecordModuleBase. It builds its data through GroupEntities and names its data
    /// entry panel and SummaryViewArchivesGroupQUABEVIK summary view through two static type
    /// properties. It adds a CreateMarcRecords action, routed to DoCreateMarcRecords, to the
    /// inherited action set, and exposes a typed shortcut to the entities held by MainRedView.
    /// Dispose frees the designer container before calling the base.
    /// </summary>
    public class ArchivesGroupSingleRecordModule : ArchivesSingleRecordModuleBase, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

		// Class Methods & Properties

		// DefaultDataEntryPanelType
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(ArchivesGroupDataEntryPanel);
			}
		
		}

		// DefaultSummaryViewType
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewArchivesGroupQUABEVIK);
			}
		
		}

        // Helper Properties
        protected Alvavik.BusinessHybrid.Entities.GroupEntities groupEntity
        {
            get
            {
                // The cast throws InvalidCastException if MainRedView.Entities is not a
                // GroupEntities.
                return (Alvavik.BusinessHybrid.Entities.GroupEntities)MainRedView.Entities;
            }
        }

		#region Custom Code

		/// <summary>
		/// The constructor.
		/// </summary>
		public ArchivesGroupSingleRecordModule()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();

		}

        protected override void RegisterActions()
        {
            // Base registration runs first so the inherited actions exist before CreateMarcRecords
            // is added alongside them.
            base.RegisterActions();
            // Registers the action name CreateMarcRecords with DoCreateMarcRecords as its handler,
            // wrapped in an ActionModuleHandler delegate.
            RedActions.AddSupportedAction("CreateMarcRecords",
                            new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(DoCreateMarcRecords));
            
        }



        #endregion //Custom Code

        #region entities create
        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            // Returns a fresh GroupEntities on each call; the groupEntity property casts
            // MainRedView.Entities to this same type.
            return new Alvavik.BusinessHybrid.Entities.GroupEntities();
        }
        #endregion /entities create

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components here, so this null check keeps
				// Dispose from throwing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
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
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
            // 
            // ArchivesGroupSingleRecordModule
            // 
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ArchivesGroupSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
