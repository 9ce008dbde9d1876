/*
 * Specialises the shared single-record module for task records by naming TasksDataEntryPanel and
 * SummaryViewTasks as its default panel and summary view. It does not override CreateEntities or
 * RegisterActions, so entity creation and actions come unchanged from SingleRecordModule and its
 * bases.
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


namespace Alvavik.WinUIHybrid.Modules
{
	public class TasksSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so the panel type can be read without building a module.
        /// </summary>
        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(TasksDataEntryPanel); }
        }

        /// <summary>
        /// Static counterpart naming the summary view used by default.
        /// </summary>
        public static System.Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewTasks); }
        }

		public TasksSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent in this class never creates a container, so this components
			// field stays null and only the base clean-up runs.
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
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(843, 18);
            // 
            // TasksSingleRecordModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LastAccessed = new System.DateTime(2006, 4, 11, 16, 4, 4, 140);
            this.Name = "TasksSingleRecordModule";
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
