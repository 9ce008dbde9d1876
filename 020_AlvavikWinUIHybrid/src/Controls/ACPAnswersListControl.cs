/*
 * Shows a list of ACP answer records and adds a "Use These Records" link that passes the list's
 * current filter, and the selected record id when there is one, to FieldRecordLinker. Records
 * cannot be added or deleted from this list in any access mode. The link is enabled only when the
 * access mode is not ReadOnly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ACPAnswersListControl : GeneralListModuleControl
	{

		private System.Windows.Forms.LinkLabel linkUseTheseRecords;
		private System.ComponentModel.IContainer components;


		#region Class Members

		public override ModuleNames ModuleToEdit
		{
			get
			{
				return ModuleNames.ACPAnswersDetailsListSubpanel;
			}
		}

		#endregion Class Members

		#region Properties

		public override string IDFieldName
		{
			get
			{
				return "id";
			}
		}

		#endregion Properties

		#region Constructors

		public ACPAnswersListControl()
		{
            InitializeComponent();
		}

        #endregion Constructors

        /// <summary>
        /// The base call runs first and the add and delete flags are forced off afterwards, so
        /// whatever the base sets for them is overridden in every mode.
        /// </summary>
        protected override void UpdateDataAccessMode()
		{
			base.UpdateDataAccessMode ();

            this.AddEnabled = false;
            this.DeleteEnabled = false;

			this.linkUseTheseRecords.Enabled=(this.DataAccessMode != EDataAccessMode.ReadOnly);
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
            this.linkUseTheseRecords = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkUseTheseRecords
            // 
            this.linkUseTheseRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkUseTheseRecords.AutoSize = true;
            this.linkUseTheseRecords.BackColor = System.Drawing.Color.Transparent;
            this.linkUseTheseRecords.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkUseTheseRecords.Location = new System.Drawing.Point(83, 6);
            this.linkUseTheseRecords.Name = "linkUseTheseRecords";
            this.linkUseTheseRecords.Size = new System.Drawing.Size(116, 13);
            this.linkUseTheseRecords.TabIndex = 14;
            this.linkUseTheseRecords.TabStop = true;
            this.linkUseTheseRecords.Text = "Use These Records";
            this.linkUseTheseRecords.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUseTheseRecords_LinkClicked);
            // 
            // ACPAnswersListControl
            // 
            this.Controls.Add(this.linkUseTheseRecords);
            this.Name = "ACPAnswersListControl";
            this.Load += new System.EventHandler(this.ACPAnswersListControl_Load);
            this.Controls.SetChildIndex(this.linkUseTheseRecords, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private void ACPAnswersListControl_Load(object sender, System.EventArgs e)
		{
	
		}

		public virtual Filter GetFilterObject()
		{
			// The objects list is created for this control's module and data directory, and the
			// filter is narrowed by the parent's readable keys held in subModuleReadableKeys.
			ACPAnswersList objectsList = SubModuleObjectsListFactory.CreateObjectsList(base.moduleName, base.dataDirectoryInfo) as ACPAnswersList;
			Filter filter = objectsList.GenerateFilterObject(this.subModuleReadableKeys);
			return filter;
		}

		public void UseTheseRecords()
		{
			// A CurrentId of -1 means no row is selected, so the linker gets only the filter and
			// no record id.
			if (this.CurrentId != -1)
			{
				FieldRecordLinker.UseRecordsByFilter(base.dataDirectoryInfo.Name, base.moduleName.ToString(), this.GetFilterObject(), this.CurrentId);
			}
			else
			{
				FieldRecordLinker.UseRecordsByFilter(base.dataDirectoryInfo.Name, base.moduleName.ToString(), this.GetFilterObject());
			}
		}

		private void linkUseTheseRecords_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			UseTheseRecords();
		}
	}
}
