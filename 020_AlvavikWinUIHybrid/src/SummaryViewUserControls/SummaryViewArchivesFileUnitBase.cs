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
    /// Summary view with dataBusinessControls for editing archives fileunit.
    /// </summary>
    public class SummaryViewArchivesFileUnitBase : SummaryViewBase
    {
        /// <summary>
        /// Required component container.
        /// </summary>
        private Container components = null;
        #region Entities and data types related code
        /// <summary>
        /// Create entities to include fileunit any related data.
        /// </summary>
        /// <returns>EntitiesInfo represents master and navigated related tables.</returns>
        protected override EntitiesInfo CreateEntities()
        {
            // The file unit set is built with its related tables, and SetUpForRelations receives
            // the same dataDirectoryInfo that supplies connection strings later in OnLoad.
            EntitiesInfo entitiesInfo = new FileUnitEntities();
            entitiesInfo.SetUpForRelations(dataDirectoryInfo);
            return entitiesInfo;
        }
        /// <summary>
        /// Instance of FileUnitEntity by generated class family type where master 
        /// is FileUnitData but related tables types depends on actual entitytype.
        /// </summary>
        public FileUnitEntities FileUnitEntitiesInstance
        {
            // This cast only succeeds because CreateEntities always returns a FileUnitEntities;
            // changing that type breaks this property with an InvalidCastException.
            get { return (FileUnitEntities)Entities; }
        }
        /// <summary>
        /// Binds editcontrols to newly created instance of master type.
        /// </summary>
        protected FileUnitData FileUnitDataInstance
        {
            // The master entity is assumed to be FileUnitData, so any override of CreateEntities
            // must keep that master type.
            get { return (FileUnitData)Entities.MasterEntity; }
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
            // Stored identifier numbers are tidied only when an existing record is opened; new
            // records have nothing stored to trim.
            if (DataAccessMode == EDataAccessMode.UpdateRecord || DataAccessMode == EDataAccessMode.ReadOnlyRecord)
            {
                // Trimming runs only when exactly one row is loaded, so an empty set or a
                // multi-row set is left untouched.
                if (FileUnitDataInstance.RowCount == 1)
                {
                    // Stored numbers can carry trailing padding, so " 12 " becomes "12" before the
                    // bound controls show it. Each value is assumed to be non-null here, because
                    // Trim on a null string throws.
                    FileUnitDataInstance.s_Group_nbr = FileUnitDataInstance.s_Group_nbr.Trim();
                    FileUnitDataInstance.s_Series_nbr = FileUnitDataInstance.s_Series_nbr.Trim();
                    FileUnitDataInstance.s_Fileunit_nbr = FileUnitDataInstance.s_Fileunit_nbr.Trim();
                }
            }
        }
        #endregion
        #region Constructor and destructor
        /// <summary>
        /// No param constructor to make the summaryview UserControl
        /// a default designer object.
        /// </summary>
        public SummaryViewArchivesFileUnitBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor accepting DataDirectoryInfo where connectionsstrings are.
        /// </summary>
        /// <param name="dataDirectoryInfo"></param>
        public SummaryViewArchivesFileUnitBase(DataDirectoryInfo dataDirectoryInfo): 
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
            // The base load runs first, so the master entity already exists before its connection
            // string is assigned.
            base.OnLoad(e);
            // A view built with the designer constructor has no DataDirectoryInfo, so the
            // connection string is left unset.
            if(DataDirectoryInfo != null)
                FileUnitDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[FileUnitDataInstance.MappingName];
        }
        #endregion
        #region Dispose and InitializeComponent
        /// <summary>
        /// Releases the unmanaged resources used by the Component and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">true releases both managed and unmanaged resources; false releases only unmanaged resources.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is released here; everything else is left to the base
            // class.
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
