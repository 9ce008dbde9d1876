/*
 * Specialises the shared single-record module for library records. It builds a LibraryEntities
 * set, exposes it typed through libraryEntity, and names LibraryDataEntryPanel and
 * SummaryViewLibraryStandard as the default panel and summary view. Action registration depends on
 * the application customization. The CreateMarcRecords action is added unless the customization
 * type is HerbariumOnly, while CirculationFunctions is added in every case.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for LibrarySingleRecordModule.
	/// </summary>
    public class LibrarySingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so the type can be looked up before any module exists.
        /// </summary>
        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(LibraryDataEntryPanel); }
        }

        public static System.Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewLibraryStandard); }
        }

        /// <summary>
        /// A typed view of MainRedView.Entities, valid only while that object is a LibraryEntities
        /// such as the one CreateEntities returns.
        /// </summary>
        protected LibraryEntities libraryEntity
        {
            get { return (LibraryEntities)this.MainRedView.Entities; }
        }

		public LibrarySingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs after the base registration, so the navigation actions added by SingleRecordModule
        /// are already present.
        /// </summary>
        protected override void RegisterActions()
        {
            base.RegisterActions();

            // Under HerbariumOnly the MARC action is never registered; every other customization
            // type gets it.
            if( Customization.Instance.CustomizationType != CustomizationType.HerbariumOnly )
                this.RedActions.AddSupportedAction("CreateMarcRecords", this.DoCreateMarcRecords);

            // Circulation is registered regardless of the customization type.
            this.RedActions.AddSupportedAction("CirculationFunctions", this.DoCirculation);
        }

        protected override EntitiesInfo CreateEntities()
        {
            return new LibraryEntities();
        }


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            // LibrarySingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "LibrarySingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
