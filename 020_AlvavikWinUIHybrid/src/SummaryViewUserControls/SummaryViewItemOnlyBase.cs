/*
 * Summary-view control whose entity set is a BiblioEntities, with its master entity exposed as a
 * BiblioData. When the control loads, it sets that master entity's connection string from the data
 * directory, looked up by the entity's MappingName, but only if a data directory was supplied.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewItemOnlyBase : SummaryViewBase
    {
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// ItemOnlyEntitiesInstance and BiblioDataInstance cast to BiblioEntities and BiblioData,
        /// so the object returned here must keep matching those types.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new BiblioEntities();
        }
        
        public BiblioEntities ItemOnlyEntitiesInstance
        {
            get
            {
                return (BiblioEntities)Entities;
            }
        }
        
        protected BiblioData BiblioDataInstance
        {
            get
            {
                return (BiblioData)Entities.MasterEntity;
            }
            set
            {
                Entities.MasterEntity = value;
            }
        }
        
        public SummaryViewItemOnlyBase() : base()
        {
            InitializeComponent();
        }
        
        public SummaryViewItemOnlyBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }
        
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if ((DataDirectoryInfo != null))
            {
                // The MappingName is the key, so the directory must hold a connection string under
                // exactly that name.
                BiblioDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[BiblioDataInstance.MappingName];
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not on a finalizer
            // pass.
            if (disposing &&  (components != null))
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
