/*
 * Hosts the editing view for one record of the Gena module: a header summary on top and a tab
 * control with information, items and multimedia tabs. LoadUserControl renames the first two tabs
 * from the module caption and points the items control at the GenaItems module and the module's
 * data directory. Show lets the base class handle the key first, then asks the items control to
 * begin loading the records linked to that key. MainRedView, SummaryViewGena and GenaEntities all
 * reach the data through the summary view placed on the information tab, so Show needs
 * SummaryViewPanel to hold a SummaryViewGenaBase.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    /// <summary>
    /// Data entry panel for group records, with their items and multimedia.
    /// </summary>
    public class GenaDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase, Alvavik.WinUIHybrid.Interfaces.IMultimediaViewer
    {

        #region Constructors and Property Accessors

        public override string PrimaryKeyColumn{get{return "record_id";}}

        /// <summary>
        /// Exposes the items tab's control through its base type; LoadUserControl and Show drive
        /// item loading through it.
        /// </summary>
        public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate {get{return objectsListUpdateControl1;}}

		#endregion

        #region Helper Properties

        /// <summary>
        /// An explicit cast of the main view's entity set, throwing InvalidCastException if it is
        /// not GenaEntities; Show uses it to read s_Dir_names.
        /// </summary>
        protected BusinessHybrid.Entities.GenaEntities GenaEntities {get{return (BusinessHybrid.Entities.GenaEntities)this.MainRedView.Entities;}}

        #endregion
        
        #region Control Overrides


        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView {get{return (SummaryViewGenaBase)this.SummaryViewPanel;}}

        
        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                //First remove the early panel if there was one - this helps with memory management
                if (this.summaryViewPanel != null)
                {
                    // The previous panel is removed from the information tab before the base
                    // setter swaps it, so only one summary view sits on that tab.
                    this.xtraTabPage1.Controls.Remove(this.summaryViewPanel);
                }

                //Set the property which will cause the control to be loaded
                base.SummaryViewPanel = value;

                //if there is a new panel, handle it by docking it and moving it to the front for visibility
                if (this.summaryViewPanel != null)
                {
                    // The incoming panel fills the information tab, uses Verdana 8.25pt like the
                    // items control, and is brought to the front after being added.
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                    this.xtraTabPage1.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewGenaBase SummaryViewGena {get{return (SummaryViewGenaBase) this.SummaryViewPanel;}}

        #endregion

        #region Constructors

        public GenaDataEntryPanel()
		{
			InitializeComponent();
		}
        #endregion 

        #region Refresh Data and Load Associated Information

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            // The designer captions are overwritten here: a caption of "X" gives the tabs "X
            // Information" and "X Items".
            this.xtraTabPage1.Text = tableModuleInfo.Caption + " Information";
            this.xtraTabPage2.Text = tableModuleInfo.Caption + " Items";
            // The items control is loaded with the GenaItems module and the data directory from
            // the same module info.
            this.ObjectsListUpdate.LoadUserControl(Alvavik.BusinessHybrid.ModuleNames.GenaItems, tableModuleInfo.DataDirectory);
        }

        
        /// <summary>
        /// Called to initially show a form - it's essential to first load any views which have been passed into the reds collection
        /// </summary>
        /// <param name="primaryKeyValue"></param>
        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
            // The readable key and the directory names are read only after base.Show has handled
            // the key.
            string value = SummaryViewGena.ReadablePrimaryKeyValue;
            // Unboxing to int throws InvalidCastException unless primaryKeyValue is a boxed int,
            // and a null key throws NullReferenceException; the readable key is passed as the
            // single element of the object array.
            this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new Object[] { value }, GenaEntities.GenaEntity.s_Dir_names);        
        }

        #endregion

        #region Components

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
        private Alvavik.WinUIHybrid.Controls.HeaderGenaSummary headerGenaSummary1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;

        #endregion


        #region IMultimediaViewer Members

        /// <summary>
        /// The multimedia viewer on this panel
        /// </summary>
        [Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
        {
            get { return this.multiMedia1 ; }
        }

        #endregion


        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is disposed only when disposing is true, and base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenaDataEntryPanel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
            this.headerGenaSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderGenaSummary();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 18);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 428);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage1.Text = "Gena Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.objectsListUpdateControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage2.Text = "Gena Items";
            // 
            // objectsListUpdateControl1
            // 
            this.objectsListUpdateControl1.AddEnabled = false;
            this.objectsListUpdateControl1.AlwaysCanModify = false;
            this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
            this.objectsListUpdateControl1.AutoScroll = true;
            this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.objectsListUpdateControl1.DeleteEnabled = true;
            this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListUpdateControl1.ModifyEnabled = true;
            this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
            this.objectsListUpdateControl1.RawDirectoryNames = null;
            this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 399);
            this.objectsListUpdateControl1.TabIndex = 0;
            // 
            // headerGenaSummary1
            // 
            this.headerGenaSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.headerGenaSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerGenaSummary1.Entities = null;
            this.headerGenaSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerGenaSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerGenaSummary1.ManualBindingChildren")));
            this.headerGenaSummary1.Name = "headerGenaSummary1";
            this.headerGenaSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerGenaSummary1.SearchKeywords")));
            this.headerGenaSummary1.Size = new System.Drawing.Size(620, 16);
            this.headerGenaSummary1.TabIndex = 5;
            this.headerGenaSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 399);
            this.multiMedia1.TabIndex = 0;
            // 
            // GenaDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerGenaSummary1);
            this.Name = "GenaDataEntryPanel";
            this.Controls.SetChildIndex(this.headerGenaSummary1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
