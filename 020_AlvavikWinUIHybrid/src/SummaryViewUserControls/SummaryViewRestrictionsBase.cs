/*
 * Base for Windows Forms summary views whose data is a RestrictionsData master entity held in a
 * RestrictionsEntities set. It overrides CreateEntities to supply that set, and its two properties
 * cast the base Entities and their master entity to these types. On load, after the base load
 * runs, it gives the master entity a connection string taken from the data directory, keyed by the
 * entity's mapping name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// Summary view base class for view with RestrictionsData.
    /// </summary>
    public class SummaryViewRestrictionsBase : SummaryViewBase
    {
        #region Class Member Declarations
        protected System.ComponentModel.Container components;
        #endregion

        #region Entities
        /// <summary>
        /// Must return RestrictionsEntities, or the casts in the properties below throw
        /// InvalidCastException.
        /// </summary>
        override protected EntitiesInfo CreateEntities()
        {
            return new RestrictionsEntities();
        }
        public RestrictionsEntities RestrictionsEntitiesInstance
        {
            get
            {
                return (RestrictionsEntities)Entities;
            }
        }
        /// <summary>
        /// Current restrictions data
        /// </summary>
        protected RestrictionsData RestrictionsDataInstance
        {
            get
            {
                // Cast throws if the master entity is not RestrictionsData.
                return (RestrictionsData)Entities.MasterEntity;
            }
            set
            {
                Entities.MasterEntity = value;
            }
        }
        #endregion

        #region Constructors, Destructor, and Initialization:
        public SummaryViewRestrictionsBase()
        {
            InitializeComponent();
        }

        public SummaryViewRestrictionsBase(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a data directory, the entity's connection string is left as it was.
            if (DataDirectoryInfo != null)
            {
                RestrictionsDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[RestrictionsDataInstance.MappingName];
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
