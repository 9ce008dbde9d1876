/*
 * Shows one accession record in a DevExpress tab control under a header strip, with the assigned
 * summary view on the first tab, an objects list on the second and a multimedia viewer on the
 * third. LoadUserControl prepares the objects list for the accessions module and the table's data
 * directory. Show displays the record by its key, then has the list load the objects tied to it,
 * passing the record's readable key and the master entity's directory names.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class AccessionsDataEntryPanel : DataEntryPanelBase
        , IObjectsListUpdater
        , IMultimediaViewer
	{

        public ObjectsListUpdateControlBase ObjectsListUpdate { get { return objectsListAccessControl1; } }
	    /// <summary>
	    /// The cast throws InvalidCastException if the summary view's entities are not
	    /// AccessionsEntities.
	    /// </summary>
	    protected AccessionsEntities accessionsEntities { get { return (AccessionsEntities)MainRedView.Entities; } }
		DevExpress.XtraTab.XtraTabControl tabControl1;
		DevExpress.XtraTab.XtraTabPage tabPage1;
		ObjectsListAccessControl objectsListAccessControl1;
		DevExpress.XtraTab.XtraTabPage tabPage2;
		HeaderAccessionSummary headerAccessionSummary1;
		DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        MultiMedia multiMedia1;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // Any summary view that is not SummaryViewAccessionsBase is cast to
                // SummaryViewViewDesigner, so a panel of a third type throws here.
                if (summaryViewPanel is SummaryViewAccessionsBase) return (SummaryViewAccessionsBase)SummaryViewPanel;
                else return (SummaryViewViewDesigner)summaryViewPanel;
            }
        }


        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The old panel is taken off the tab before the base stores the new one; setting
                // null therefore just empties the tab.
                if (summaryViewPanel != null)
                {
                    tabPage1.Controls.Remove(summaryViewPanel);
                }
                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                    tabPage1.Controls.Add(summaryViewPanel);
                    // A Fill-docked control is laid out against its siblings by z-order, so
                    // bringing it to front makes it take the remaining space.
                    summaryViewPanel.BringToFront();
                }
            }
        }
        public override bool ImagesSupported
        {
            // The setter discards its value, so images stay unsupported whatever callers assign.
            set { }
            get { return false; }
        }

        [Browsable(false)]
        public AccessionsDataEntryPanel()
        {
            InitializeComponent();
        }

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            ObjectsListUpdate.LoadUserControl(ModuleNames.Accessns, tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
            // The key must be a boxed int and the master entity an AccessionsData, or the casts
            // throw.
            ObjectsListUpdate.BeginLoadRecords(
                (int)primaryKeyValue,
                new object[] { summaryViewPanel.ReadablePrimaryKeyValue },
                ((AccessionsData)SummaryViewPanel.Entities.MasterEntity).s_Dir_names);
        }

        [Browsable(false)]
        public MultiMedia MultimediaViewer 
        {
            get { return multiMedia1; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer only the base cleanup runs.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	
        #region Component Designer generated code

        /// <summary>
        /// The two SetChildIndex calls leave the tab control at index 0, so the Top-docked header
        /// is laid out first and the tab control fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessionsDataEntryPanel));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListAccessControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListAccessControl();
            this.headerAccessionSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderAccessionSummary();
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
            this.tabControl1.Size = new System.Drawing.Size(548, 348);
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
            this.tabPage1.Size = new System.Drawing.Size(541, 319);
            this.tabPage1.Text = "Accession Information";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectsListAccessControl1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(541, 319);
            this.tabPage2.Text = "Accession Objects";
            // 
            // objectsListAccessControl1
            // 
            this.objectsListAccessControl1.AddEnabled = false;
            this.objectsListAccessControl1.AlwaysCanModify = false;
            this.objectsListAccessControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.objectsListAccessControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectsListAccessControl1.Appearance.Options.UseBackColor = true;
            this.objectsListAccessControl1.Appearance.Options.UseFont = true;
            this.objectsListAccessControl1.AutoScroll = true;
            this.objectsListAccessControl1.AutoScrollMinSize = new System.Drawing.Size(294, 220);
            this.objectsListAccessControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.RequestReadOnly;
            this.objectsListAccessControl1.DeleteEnabled = true;
            this.objectsListAccessControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListAccessControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListAccessControl1.ModifyEnabled = true;
            this.objectsListAccessControl1.Name = "objectsListAccessControl1";
            this.objectsListAccessControl1.RawDirectoryNames = null;
            this.objectsListAccessControl1.Size = new System.Drawing.Size(541, 319);
            this.objectsListAccessControl1.TabIndex = 0;
            // 
            // headerAccessionSummary1
            // 
            this.headerAccessionSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.RequestReadOnly;
            this.headerAccessionSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerAccessionSummary1.Entities = null;
            this.headerAccessionSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerAccessionSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerAccessionSummary1.ManualBindingChildren")));
            this.headerAccessionSummary1.Name = "headerAccessionSummary1";
            this.headerAccessionSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerAccessionSummary1.SearchKeywords")));
            this.headerAccessionSummary1.Size = new System.Drawing.Size(548, 16);
            this.headerAccessionSummary1.TabIndex = 4;
            this.headerAccessionSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.multiMedia1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(541, 319);
            this.xtraTabPage1.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.RequestReadOnly;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(541, 319);
            this.multiMedia1.TabIndex = 0;
            // 
            // AccessionsDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerAccessionSummary1);
            this.Name = "AccessionsDataEntryPanel";
            this.Size = new System.Drawing.Size(552, 368);
            this.Controls.SetChildIndex(this.headerAccessionSummary1, 0);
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
