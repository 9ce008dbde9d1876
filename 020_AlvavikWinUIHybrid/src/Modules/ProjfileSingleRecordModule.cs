/*
 * Sets up the single-record module for Projfile records. Static properties name its data-entry
 * panel and summary view types. CreateEntities supplies a ProjfileEntities instance, and
 * projfileEntity casts the main view's entities back to that type. The constructor lays out the
 * control, and Dispose releases the component container before the base class.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{    
    #region ProjfileSingleRecordModule
    public class ProjfileSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        //*****************************************************************
        // Implement AlvaVik Base Class Requirements
        //*****************************************************************
        public static new Type DefaultDataEntryPanelType
        {
            // Declared with "new", so this hides the base static property and is seen only through
            // this class's name.
            get { return typeof(ProjfileDataEntryPanel); }
        }

        public static new Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewProjfile); }
        }

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new ProjfileEntities();
        }

        protected ProjfileEntities projfileEntity
        {
            get
            {
                // The cast works only when MainRedView.Entities is a ProjfileEntities; any other
                // type throws InvalidCastException.
                return (ProjfileEntities)this.MainRedView.Entities;
            }
        }

        //*****************************************************************
        // Constructor
        //*****************************************************************

        public ProjfileSingleRecordModule()
            : base()
        {
            this.InitializeComponent();
        }

        //*****************************************************************
        //                    Component Designer generated code
        //*****************************************************************

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, while base cleanup runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;

        /// <summary>
        /// Size is assigned twice, so the later width of 843 is what stays after layout resumes.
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
            // ProjfileSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "ProjfileSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
