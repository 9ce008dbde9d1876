/*
 * Specialises the shared single-record module for authority records. CreateEntities supplies an
 * AuthoritiesEntities set as the module's data. The static properties name
 * AuthoritiesDataEntryPanel as the default editing panel and give no default summary view.
 * RegisterActions adds a CreateMarcRecords action on top of the inherited record-navigation
 * actions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.Modules
{
	public class AuthoritiesSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so the panel type can be read without creating a module instance.
        /// </summary>
        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(AuthoritiesDataEntryPanel); }
        }

        public static System.Type DefaultSummaryViewType
        {
            // Returns null, so code reading the default summary view type for this module gets no
            // type at all.
            get { return null; }
        }

		public AuthoritiesSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Overrides the base factory so that the entity set for this module is an
        /// AuthoritiesEntities.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new AuthoritiesEntities();
        }

        protected override void RegisterActions()
        {
            // The base registration runs first, so the inherited actions exist before the MARC
            // action is added.
            base.RegisterActions();

            this.RedActions.AddSupportedAction("CreateMarcRecords", this.DoCreateMarcRecords);
        }


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, when disposing is true, and not
			// from a finalizer; base clean-up runs either way.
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
            // AuthoritiesSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "AuthoritiesSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
