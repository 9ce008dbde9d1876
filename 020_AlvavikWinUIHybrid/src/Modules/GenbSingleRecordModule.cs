/*
 * Specialises the shared single-record module for the Genb entity set. CreateEntities builds a
 * GenbEntities set, and GenbEntity casts the main view's entities back to that type for
 * subclasses. Static properties report GenbDataEntryPanel and SummaryViewGenb as the default panel
 * and summary view types. Two EKeys properties report the enum's default value as the panel and
 * summary view keys.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for GenbSingleRecordModule.
	/// </summary>
	public class GenbSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// default(EKeys) is the enum's zero value, whether or not a named member has that value,
        /// so no particular key is picked.
        /// </summary>
        public static EKeys DataEntryPanelKey
        {
            get { return default(EKeys); }
        }

        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(GenbDataEntryPanel); }
        }

        /// <summary>
        /// Same zero value as DataEntryPanelKey; the two keys are therefore equal.
        /// </summary>
        public static EKeys SummaryViewKey
        {
            get { return default(EKeys); }
        }

        public static System.Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewGenb); }
        }

        /// <summary>
        /// Throws InvalidCastException if MainRedView.Entities is a non-null object of another
        /// type, for example when a subclass returns a different set from CreateEntities.
        /// </summary>
        protected GenbEntities GenbEntity
        {
            get { return (GenbEntities)this.MainRedView.Entities; }
        }

		public GenbSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Fixes the entity type that GenbEntity expects to find on the main view.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new GenbEntities();
        }


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only when disposing is true; base clean-up
			// follows in both cases.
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
            // GenbSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "GenbSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
