/*
 * Shows a deaccession record with a header docked to the top, above a tab control that holds the
 * assigned summary view, a list of deaccession items and a multimedia viewer. LoadUserControl
 * points the items list at the module's data directory. Show displays the record, then decides
 * from the access mode and the record's approval status whether the list may be edited, and starts
 * loading it for the same key. Entity access goes through MainRedView, which casts the summary
 * view to SummaryViewDeaccessionsBase, so a view of another type makes these accessors throw
 * InvalidCastException.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class DeaccessionsDataEntryPanel : DataEntryPanelBase, IObjectsListUpdater, IMultimediaViewer
	{
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage tabPage2;
		private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
		private Alvavik.WinUIHybrid.Controls.HeaderDeacSummary headerDeacSummary1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
		private System.ComponentModel.IContainer components;

		public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate
		{
			get
			{
				return this.objectsListUpdateControl1;
			}
		}

		/// <summary>
		/// Reached through MainRedView and so through the assigned summary view; Show reads the
		/// approval status of its DeaccessionsEntity.
		/// </summary>
		protected DeaccessionsEntities deaccessionsEntities
		{
			get { return (DeaccessionsEntities)this.MainRedView.Entities; }
		}
		public override string PrimaryKeyColumn
		{
			get
			{
				return "id";
			}
		}

		[System.ComponentModel.Browsable(false)]
		public override Alvavik.WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
		{
			get { return this.SummaryViewDeaccessions; }
		}

		public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			set
			{
				// The previous view leaves the first tab page before the base setter replaces the
				// field; if the field is null after that setter, nothing is added.
				if (this.summaryViewPanel != null) { this.tabPage1.Controls.Remove(this.summaryViewPanel); }
				base.SummaryViewPanel = value;
				if (this.summaryViewPanel != null)
				{
					summaryViewPanel.Dock = DockStyle.Fill;
					summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
					this.tabPage1.Controls.Add(summaryViewPanel);
					summaryViewPanel.BringToFront();

				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public SummaryViewDeaccessionsBase SummaryViewDeaccessions
		{
			get { return (SummaryViewDeaccessionsBase)this.SummaryViewPanel; }
		}

		public DeaccessionsDataEntryPanel() 
		{
			InitializeComponent();
		}

        override public void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
			this.ObjectsListUpdate.LoadUserControl(ModuleNames.Deaccessions, tableModuleInfo.DataDirectory);
        }
		
		public override void Show(object primaryKeyValue)
		{
			base.Show(primaryKeyValue);
			// Add, delete and modify share one rule: each is allowed only when the mode is neither
			// ViewOnly nor SearchOnly and the approval status is not Completed. For example, an
			// editable mode on a Completed record turns all three off. These values replace the
			// ones set in InitializeComponent, where delete and modify start on.
			this.ObjectsListUpdate.AddEnabled = 
                this.DataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.ViewOnly &&
                this.DataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.SearchOnly && 
                this.deaccessionsEntities.DeaccessionsEntity.ApprovalStatus != ApprovalStatuses.Completed;
			this.ObjectsListUpdate.DeleteEnabled =
                this.DataAccessMode !=  Alvavik.CommonHybrid.EDataAccessMode.ViewOnly &&
                this.DataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.SearchOnly && 
                this.deaccessionsEntities.DeaccessionsEntity.ApprovalStatus != ApprovalStatuses.Completed;
			this.ObjectsListUpdate.ModifyEnabled =
                this.DataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.ViewOnly &&
                this.DataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.SearchOnly && 
                this.deaccessionsEntities.DeaccessionsEntity.ApprovalStatus != ApprovalStatuses.Completed;
			
			// The key is cast to int, so a key of any other boxed type throws; the readable key
			// and the record's s_Dir_names go with it to the list load.
			this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new object[] {this.SummaryViewDeaccessions.ReadablePrimaryKeyValue},
				this.SummaryViewDeaccessions.DeaccessionsEntitiesInstance.DeaccessionsEntity.s_Dir_names);
		}

		[System.ComponentModel.Browsable(false)]
		public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
		{
			get { return multiMedia1; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeaccessionsDataEntryPanel));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
            this.headerDeacSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderDeacSummary();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 362);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.xtraTabPage1});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 333);
            this.tabPage1.Text = "Deaccession Information";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(613, 333);
            this.tabPage2.Text = "Deaccession Items";
            // 
            // objectsListUpdateControl1
            // 
            this.objectsListUpdateControl1.AddEnabled = false;
            this.objectsListUpdateControl1.AlwaysCanModify = false;
            this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
            this.objectsListUpdateControl1.AutoScroll = true;
            this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Undefined;
            this.objectsListUpdateControl1.DeleteEnabled = true;
            this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListUpdateControl1.ModifyEnabled = true;
            this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
            this.objectsListUpdateControl1.RawDirectoryNames = null;
            this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 333);
            this.objectsListUpdateControl1.TabIndex = 1;
            // 
            // headerDeacSummary1
            // 
            this.headerDeacSummary1.DataAccessMode = CommonHybrid.EDataAccessMode.Undefined;
            this.headerDeacSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerDeacSummary1.Entities = null;
            this.headerDeacSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerDeacSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerDeacSummary1.ManualBindingChildren")));
            this.headerDeacSummary1.Name = "headerDeacSummary1";
            this.headerDeacSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerDeacSummary1.SearchKeywords")));
            this.headerDeacSummary1.Size = new System.Drawing.Size(620, 16);
            this.headerDeacSummary1.TabIndex = 4;
            this.headerDeacSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.multiMedia1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPage1.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = CommonHybrid.EDataAccessMode.Undefined;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 333);
            this.multiMedia1.TabIndex = 0;
            // 
            // DeaccessionsDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerDeacSummary1);
            this.Name = "DeaccessionsDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.headerDeacSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

	}
}
