/*
 * Summary-view control base bound to BeltalorYearEntities: CreateEntities supplies the entity set,
 * and typed properties cast the shared Entities and its master entity. On load, the master's
 * connection string is looked up by its mapping name in the data directory. A components container
 * is created in each constructor and disposed with the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.BELTALOR;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewBeltalorYearBase : SummaryViewBase
    {        
        protected System.ComponentModel.Container components = null;

        /// <summary>
        /// Returning another type here breaks the casts in the typed properties below.
        /// </summary>
        protected override EntitiesInfo CreateEntities() { return new BeltalorYearEntities(); }

        /// <summary>
        /// The casts hold because CreateEntities returns BeltalorYearEntities. A subclass that overrides
        /// it with another type makes these properties throw InvalidCastException.
        /// </summary>
        protected BeltalorYearEntities BeltalorYearEntitiesInstance { get { return (BeltalorYearEntities)Entities; } }
        /// <summary>
        /// The setter writes straight to Entities.MasterEntity, so assigning anything other than
        /// BeltalorYearData makes later getter calls throw InvalidCastException.
        /// </summary>
        protected BeltalorYearData BeltalorYearDataInstance { get { return (BeltalorYearData)Entities.MasterEntity; } set { Entities.MasterEntity = value; } }

        #region Component Designer generated code
        public SummaryViewBeltalorYearBase()
        {
            InitializeComponent();
        }

        public SummaryViewBeltalorYearBase(DataDirectoryInfo dataDirectoryInfo)
            :
            base(dataDirectoryInfo)
        {
            InitializeComponent();
        }
      

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // When DataDirectoryInfo is null, the master's connection string is left as it was.
            if (DataDirectoryInfo != null)
            {
                // The master's MappingName is the key into ConnectionStrings.
                BeltalorYearDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[BeltalorYearDataInstance.MappingName];
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Null whenever InitializeComponent has not run.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
