#region using ...

using System;
using System.ComponentModel;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.CommonHybrid;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// Summary view with dataBusinessControls for editing archives series.
    /// </summary>
    public class SummaryViewArchivesSeriesBase : SummaryViewBase
    {
        /// <summary>
        /// Required component container.
        /// </summary>
        private Container components = null;
        #region Entities and data types related code
        /// <summary>
        /// Create entities to include series any related data.
        /// </summary>
        /// <returns>EntitiesInfo represents master and navigated related tables.</returns>
        protected override EntitiesInfo CreateEntities()
        {
            // The series set is built with its related tables, using the same dataDirectoryInfo
            // that later supplies connection strings.
            EntitiesInfo entitiesInfo = new SeriesEntities();
            entitiesInfo.SetUpForRelations(dataDirectoryInfo);
            return entitiesInfo;
        }
        /// <summary>
        /// Instance of SeriesEntity by generated class family type where master 
        /// is SeriesData but related tables types depends on actual entitytype.
        /// </summary>
        public SeriesEntities SeriesEntitiesInstance
        {
            // This cast holds only while CreateEntities returns a SeriesEntities.
            get { return (SeriesEntities)Entities; }
        }
        /// <summary>
        /// Binds editcontrols to newly created instance of master type.
        /// </summary>
        protected SeriesData SeriesDataInstance
        {
            // The master entity is assumed to be SeriesData.
            get { return (SeriesData)Entities.MasterEntity; }
            set { Entities.MasterEntity = (BusinessEntity)value; }
        }
        #endregion
        #region BindDataControls routines
        /// <summary>
        /// Binds editcontrols, populates list entries etc.
        /// Notice that protected members and properties can be accessed.
        /// </summary>
        public override void BindDataControls()
        {
            base.BindDataControls();
            // Identifier numbers are trimmed only for existing records opened for update or
            // read-only viewing.
            if (DataAccessMode == EDataAccessMode.UpdateRecord || DataAccessMode == EDataAccessMode.ReadOnlyRecord)
            {
                // Trimming happens only when exactly one row is loaded, so empty or multi-row sets
                // stay as they are.
                if (SeriesDataInstance.RowCount == 1)
                {
                    // The two assignments are wrapped in a BeginEdit and EndEdit pair, so both
                    // trimmed values are committed as one edit. The file unit view trims its
                    // numbers without this wrapping.
                    SeriesDataInstance.BeginEdit();
                    // Padded values such as " 7 " become "7", and each value is expected to be
                    // non-null because Trim on null throws.
                    SeriesDataInstance.s_Group_nbr = SeriesDataInstance.s_Group_nbr.Trim();
                    SeriesDataInstance.s_Series_nbr = SeriesDataInstance.s_Series_nbr.Trim();
                    SeriesDataInstance.EndEdit();

                }
            }
        }
        #endregion
        #region Constructor and destructor
        /// <summary>
        /// No param constructor to make the summaryview UserControl
        /// a default designer object.
        /// </summary>
        public SummaryViewArchivesSeriesBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor accepting DataDirectoryInfo where connectionsstrings are.
        /// </summary>
        /// <param name="dataDirectoryInfo"></param>
        public SummaryViewArchivesSeriesBase(DataDirectoryInfo dataDirectoryInfo): 
            base(dataDirectoryInfo)
        {
            InitializeComponent();
        }
        #endregion
        #region Form handlers
        /// <summary>
        /// Normal form handling.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load must complete first so the master entity exists before its connection
            // string is assigned.
            base.OnLoad(e);
            // A view created with the designer constructor has no DataDirectoryInfo and gets no
            // connection string.
            if(DataDirectoryInfo != null)
                SeriesDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[SeriesDataInstance.MappingName];
        }
        #endregion
        #region Dispose and InitializeComponent
        /// <summary>
        /// Releases the unmanaged resources used by the Component and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">true releases both managed and unmanaged resources; false releases only unmanaged resources.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is released here, and base.Dispose runs after it.
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
