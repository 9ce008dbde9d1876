/*
 * Builds a summary-view control for Projfile entities. The CreateEntities override supplies a
 * ProjfileEntities collection, and typed properties read and write the shared Entities object and
 * its master entity. On load, the master ProjfileData gets its connection string from the data
 * directory. SummaryText captions whichever row of the master's default view the binding context
 * currently points at.
 */
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIControls;
using AMS.Profile;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewProjfileBase : SummaryViewBase
    {
        /// <summary>
        /// The casts in ProjfileEntitiesInstance and ProjfileDataInstance assume Entities came from
        /// this override, and a different type would throw InvalidCastException.
        /// </summary>
        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.ProjfileEntities();
        }

        public Alvavik.BusinessHybrid.Entities.ProjfileEntities ProjfileEntitiesInstance
        {
            get { return (Alvavik.BusinessHybrid.Entities.ProjfileEntities)Entities; }
        }
        protected ProjfileData ProjfileDataInstance
        {
            get { return (ProjfileData)Entities.MasterEntity; }
            set { Entities.MasterEntity = value; }
        }

        #region Windows Form Designer generated code

        public SummaryViewProjfileBase()
        {
            this.InitializeComponent();
        }

        public SummaryViewProjfileBase(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base loading. With no DataDirectoryInfo the connection string stays as it
            // was; otherwise the connection string is looked up using the master entity's
            // MappingName as the key.
            if (DataDirectoryInfo != null)
                ProjfileDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[ProjfileDataInstance.MappingName];
        }

        /// <summary>
        /// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }

        protected System.ComponentModel.Container components = null;

        public override string SummaryText
        {
            get
            {
                if (BindingContext[Entities.MasterEntity.DefaultView] != null)
                {
                    // The currency manager for a DataView yields a DataRowView as Current. Its
                    // underlying DataRow is what GetCaptionSummary turns into the caption.
                    return Entities.GetCaptionSummary(((DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
                }
                return "";
            }
        }
        #endregion
        #endregion
    }
}
