/*
 * Specializes the summary-view base for artists by having CreateEntities supply an ArtistEntities
 * set, which the two properties then expose under artist types. On load, the master entity's
 * connection string is taken from the data directory, keyed by the entity's mapping name. Both
 * constructors create the designer container, and Dispose releases it.
 */
using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewArtistBase : SummaryViewBase
    {
        protected System.ComponentModel.Container components = null;

        /// <summary>
        /// The casts in the two properties below depend on this override returning ArtistEntities.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new ArtistEntities();
        }

        public ArtistEntities ArtistEntitiesInstance
        {
            get { return (ArtistEntities)Entities; }
        }

        protected ArtistData ArtistDataInstance
        {
            // Throws InvalidCastException if the master entity is not ArtistData.
            get { return (ArtistData)Entities.MasterEntity; }
            set { Entities.MasterEntity = value; }
        }

        public SummaryViewArtistBase()
            : base()
        {
            
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public SummaryViewArtistBase(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without a data directory, the connection string is left as it was.
            if (DataDirectoryInfo != null)
                ArtistDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[ArtistDataInstance.MappingName];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
