/*
 * Shows a cover record in a tab control with three pages: the first holds whichever summary view
 * is assigned through SummaryViewPanel, the second an answers list and the third a multimedia
 * viewer. LoadUserControl passes the module's data directory to the answers list. Show runs the
 * base display, then starts loading that list for the same key, filtered by the cover's acronym.
 * MainRedView, SummaryViewCover and CoverEntities all cast the one assigned view, so they need it
 * to be a SummaryViewCoverBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class CoverDataEntryPanel : DataEntryPanelBase, IMultimediaViewer
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.ACPAnswersListControl acpAnswersListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;

        /// <summary>
        /// Casts the bound entities of the summary view; an explicit cast throws
        /// InvalidCastException when they are not CoverEntities.
        /// </summary>
        protected CoverEntities CoverEntities
        {
            get { return (CoverEntities)this.MainRedView.Entities; }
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
            get { return (SummaryViewCoverBase)this.SummaryViewPanel; }
        }

        [System.ComponentModel.Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
        {
            get { return multiMedia1; }
        }

        public override SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			set
			{
				// The old view is taken off the first page while the field still refers to it,
				// before the base setter replaces it; if the field is null after that setter,
				// nothing is added.
				if (this.summaryViewPanel != null) { xtraTabPage1.Controls.Remove(this.summaryViewPanel); }
				base.SummaryViewPanel = value;
				if (summaryViewPanel != null)
				{
					summaryViewPanel.Dock = DockStyle.Fill;
					summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
					xtraTabPage1.Controls.Add(summaryViewPanel);
					summaryViewPanel.BringToFront();

				}
			}
		}
        
        [System.ComponentModel.Browsable(false)]
        public SummaryViewCoverBase SummaryViewCover
        {
            get { return (SummaryViewCoverBase)this.SummaryViewPanel; }
        }


        public ObjectsListUpdateControlBase ObjectsListUpdate
        {
            get { return acpAnswersListControl1; }
        }

        public override void LoadUserControl(ApplicationFramework.TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            this.ObjectsListUpdate.LoadUserControl(ModuleNames.ACPAnswers, 
                tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
            // The acronym is read only after base.Show has run for this key; a primaryKeyValue
            // that is not a boxed int makes the cast below throw InvalidCastException.
            string coverAcronym = this.SummaryViewCover.CoverDataInstance.s_Acronym;
            this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, 
                new object[] { coverAcronym },
                String.Empty);                        
        }

        public CoverDataEntryPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Page one is left empty for the summary view set later, and page two's list starts with
        /// adding and deleting off but modifying on.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.acpAnswersListControl1 = new Alvavik.WinUIHybrid.Controls.ACPAnswersListControl();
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
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 444);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(614, 416);
            this.xtraTabPage1.Text = "Cover Sheet Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.acpAnswersListControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(614, 416);
            this.xtraTabPage2.Text = "Checklist Sub-records";
            // 
            // acpAnswersListControl1
            // 
            this.acpAnswersListControl1.AddEnabled = false;
            this.acpAnswersListControl1.AlwaysCanModify = false;
            this.acpAnswersListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acpAnswersListControl1.Appearance.Options.UseFont = true;
            this.acpAnswersListControl1.AutoScroll = true;
            this.acpAnswersListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.acpAnswersListControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Undefined;
            this.acpAnswersListControl1.DeleteEnabled = false;
            this.acpAnswersListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acpAnswersListControl1.Location = new System.Drawing.Point(0, 0);
            this.acpAnswersListControl1.ModifyEnabled = true;
            this.acpAnswersListControl1.Name = "acpAnswersListControl1";
            this.acpAnswersListControl1.RawDirectoryNames = null;
            this.acpAnswersListControl1.Size = new System.Drawing.Size(614, 416);
            this.acpAnswersListControl1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(614, 416);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Undefined;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(614, 416);
            this.multiMedia1.TabIndex = 0;
            // 
            // CoverDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CoverDataEntryPanel";
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
