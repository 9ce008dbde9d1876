/*
 * Binds a summary view to one facility record. CreateEntities supplies a FacilityEntities
 * container, and FacilityDataInstance reads and writes that container's master entity as
 * FacilityData. OnLoad then gives that record a connection string, looked up in the data directory
 * by the record's MappingName. Both constructors run InitializeComponent after the base
 * constructor, so the components container exists by the time Dispose checks it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewFacilityBase :
		SummaryViewBase
	{
		private System.ComponentModel.IContainer components;

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.FacilityEntities();
		}

		public Alvavik.BusinessHybrid.ACP.FacilityData FacilityDataInstance
		{
			get
			{
				// This is an explicit cast, so a master entity of any other type throws
				// InvalidCastException here.
				return (Alvavik.BusinessHybrid.ACP.FacilityData)this.Entities.MasterEntity;
			}
			set
			{
				this.Entities.MasterEntity = value;
			}
		}

		public SummaryViewFacilityBase()
			: base()
		{
            this.InitializeComponent();
        }

        public SummaryViewFacilityBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
			: base(dataDirectoryInfo)
		{
            this.InitializeComponent();
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // With no data directory, the record's connection string is left as it was.
            if (this.DataDirectoryInfo != null)
            {
                // This runs after base.OnLoad, and the record's own MappingName is the key into
                // the directory's connection strings.
                this.FacilityDataInstance.ConnectionString =
                    this.DataDirectoryInfo.ConnectionStrings[this.FacilityDataInstance.MappingName];
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
