/*
 * Two WinForms summary-view controls. The exhibits designer fills itself with a SummaryViewer and,
 * once the base has loaded, has it load its format from the table module, the master entity table
 * name, the directory info and the data binding. The cover base makes its base hold CoverEntities
 * and, on load, sets the cover data's connection string from the directory info.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewExhibitsViewDesigner : SummaryViewExhibitBase
    {
        private IContainer components;
        private SummaryViewer summaryViewer1;

        public SummaryViewExhibitsViewDesigner() : base()
        { InitializeComponent(); }

        public SummaryViewExhibitsViewDesigner(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
        { InitializeComponent(); }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before LoadFormat, so the viewer is set up only after the base
            // control's own load work.
            base.OnLoad(e);
            summaryViewer1.LoadFormat(TableModule.Name, Entities.MasterEntityTableName, 
                DataDirectoryInfo, TableModule.TableModuleInfo, redDataBinding1, ExhibitEntitiesInstance, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.summaryViewer1 = new SummaryViewer();
            this.SuspendLayout();
            // 
            // summaryViewer1
            // 
            this.summaryViewer1.AutoScroll = true;
            this.summaryViewer1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.summaryViewer1.Dock = DockStyle.Fill;
            this.summaryViewer1.Location = new Point(0, 0);
            this.summaryViewer1.MinimumSize = new Size(596, 346);
            this.summaryViewer1.Name = "summaryViewer1";
            this.summaryViewer1.Size = new Size(596, 346);
            this.summaryViewer1.TabIndex = 1;
            // 
            // SummaryViewExhibitsViewDesigner
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.summaryViewer1);
            this.Name = "SummaryViewExhibitsViewDesigner";
            this.Controls.SetChildIndex(this.summaryViewer1, 0);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.ResumeLayout(false);
        }
    }

    public class SummaryViewCoverBase : SummaryViewBase
    {
        private IContainer components;

        /// <summary>
        /// The base calls this to get its entities, which makes Entities hold CoverEntities for
        /// this control.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new CoverEntities();
        }

        public CoverData CoverDataInstance
        {
            // Casts the master entity, so a master entity that is not CoverData throws
            // InvalidCastException here.
            get { return (CoverData)Entities.MasterEntity; }
            set { Entities.MasterEntity = value; }
        }

        public SummaryViewCoverBase() : base()
        { InitializeComponent(); }

        public SummaryViewCoverBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
        { InitializeComponent(); }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // With no directory info, the connection string is left as it was.
            if (DataDirectoryInfo != null)
            {
                // The connection string is looked up by the cover data's mapping name.
                CoverDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[CoverDataInstance.MappingName];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
