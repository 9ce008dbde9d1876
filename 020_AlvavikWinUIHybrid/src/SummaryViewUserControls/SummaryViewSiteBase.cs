/*
 * Supplies a site entity set to the summary view base and exposes its master entity as SiteData.
 * On load, it sets that entity's connection string from the data directory, using the entity's
 * mapping name as the key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewSiteBase : SummaryViewBase
    {
        protected System.ComponentModel.Container components;

        /// <summary>
        /// The casts in the two properties below depend on this factory returning SiteEntities.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new SiteEntities();
        }

        public SiteEntities SiteEntitiesInstance { get { return (SiteEntities)this.Entities; } }

        protected SiteData SiteDataInstance { get { return (SiteData)this.Entities.MasterEntity; } set { this.Entities.MasterEntity = value; } }

        public SummaryViewSiteBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public SummaryViewSiteBase(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // With no data directory, the connection string is left unchanged.
            if (DataDirectoryInfo != null)
            {
                this.SiteDataInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.SiteDataInstance.MappingName];
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, but base disposal runs
            // either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
