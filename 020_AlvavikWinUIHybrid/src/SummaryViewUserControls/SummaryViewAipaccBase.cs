#region using ...
using System;
using System.ComponentModel;
using Alvavik.WinUIControls;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;
#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// Summary view with dataBusinessControls for editing aipacc records.
    /// </summary>
    public class SummaryViewAipaccBase : SummaryViewBase
    {
        /// <summary>
        /// The designer component container is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Entities and data types related code
        /// <summary>
        /// The SummaryText can be used to summarize dataspecific
        /// information shown in master textbox
        /// </summary>
        public override String SummaryText
        {
            get
            {
                // The binding manager for the master view supplies the current row, and the
                // caption summary is built from that row. When no manager is found, an empty
                // string is returned instead.
                if (BindingContext[Entities.MasterEntity.DefaultView] != null)
                    return Entities.GetCaptionSummary(((DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
                else
                    return "";
            }
        }
        /// <summary>
        /// Create entities to include asset any related type.
        /// </summary>
        /// <returns>EntitiesInfo represents master and navigated related tables.</returns>
        protected override EntitiesInfo CreateEntities()
        {
            // Unlike the archives views, no relations are set up here, so only the accession
            // master table is prepared.
            return new AipaccEntities();
        }
        /// <summary>
        /// Instance of AipaccEntity by generated class family type where master 
        /// is AipaccData but related tables types depends on actual entitytype.
        /// </summary>
        protected AipaccData AipaccDataInstance
        {
            // This cast relies on AipaccEntities exposing AipaccData as its master entity.
            get { return (AipaccData)Entities.MasterEntity; }
            set { Entities.MasterEntity = (BusinessEntity)value; }
        }
        #endregion
        #region Constructor and destructor
        /// <summary>
        /// No param constructor to make the summaryview UserControl
        /// a default designer object.
        /// </summary>
        public SummaryViewAipaccBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor accepting DataDirectoryInfo where connectionsstrings are.
        /// </summary>
        /// <param name="dataDirectoryInfo"></param>
        public SummaryViewAipaccBase(DataDirectoryInfo dataDirectoryInfo): base(dataDirectoryInfo)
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
            // The base load must run first so the master entity exists before its connection
            // string is set.
            base.OnLoad(e);
            // Without a DataDirectoryInfo, as in the designer, the connection string is not
            // assigned.
            if(DataDirectoryInfo != null)
                AipaccDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[AipaccDataInstance.MappingName];
        }
        #endregion
        #region Dispose and InitializeComponent
        /// <summary>
        /// Releases the unmanaged resources used by the Component and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">true releases both managed and unmanaged resources; false releases only unmanaged resources.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; base.Dispose handles the rest.
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
