/*
 * Summary-view control over a MaintEntities set whose master entity is a MaintData. Its summary
 * text comes from the master entity's default view at the binding position this control's
 * BindingContext holds for it. It changes along with whichever row the bound controls are showing.
 * On load, the master entity's connection string is taken from the data directory, keyed by its
 * MappingName, when a directory exists.
 */
using System;

using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Data;

using MyGeneration.dOOdads;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewMaintBase : SummaryViewBase
    {
        private System.ComponentModel.IContainer components;

        public override string SummaryText
        {
            get
            {
                // When the binding context yields no manager, the summary is an empty string.
                if (BindingContext[Entities.MasterEntity.DefaultView] != null)
                {
                    // The manager's Current is a DataRowView, so its underlying DataRow is what
                    // GetCaptionSummary formats into the caption.
                    return Entities.GetCaptionSummary( ((DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row );
                }
                else return "";
            }
        }

        /// <summary>
        /// MaintDataInstance casts the master entity to MaintData, so the entity set made here must
        /// supply one.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new MaintEntities();
        }

        protected MaintData MaintDataInstance
        {
            get
            {
                return (MaintData)Entities.MasterEntity;
            }
            set
            {
                Entities.MasterEntity = value;
            }
        }
        
        public SummaryViewMaintBase() : base()
        {
            InitializeComponent();
        }
        
        public SummaryViewMaintBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a data directory, the connection string is left as it was.
            if (DataDirectoryInfo != null)
            {
                MaintDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[MaintDataInstance.MappingName];
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true.
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
