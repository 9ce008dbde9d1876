namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using System;
    using System.Windows.Forms;

    using Alvavik.BusinessHybrid;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid.SummaryViewUserControls;

    using DevExpress.XtraEditors;
    using DataRow = System.Data.DataRow;
    using DataTable = System.Data.DataTable;


    /// <summary>
	/// Summary description for SummaryViewObjectsBase.
	/// </summary>
	public class SummaryViewObjectsBase : SummaryViewBase
	{
        private System.ComponentModel.Container components;

        public override string SummaryText
        {
            get 
            {
                // An empty string is returned when the binding context has no manager for the
                // master view; otherwise the caption is built from the row under the current
                // position.
                if(BindingContext[Entities.MasterEntity.DefaultView] == null) return "";
                return Entities.GetCaptionSummary(((System.Data.DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
            }
        }

        /// <summary>
        /// This method is called by the base class at the end of its constructor to give this class an opportunity to create its Entites instance.
        /// <para/>
        /// Override this method to create a class specific instance of Entities to be referenced by its "Entities" property.
        /// </summary>
        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            // The base constructor calls this at its end, so the constructor parameter may not yet
            // be stored in the field; relations are set up only when the directory info is
            // present.
            Alvavik.BusinessHybrid.Entities.EntitiesInfo entities = new Alvavik.BusinessHybrid.Entities.ObjectsEntities();
            if (dataDirectoryInfo != null)
            {
                entities.SetUpForRelations(dataDirectoryInfo);
            }

            return entities;      
        }

        /// <summary>
        /// The cast holds only while CreateEntities returns an ObjectsEntities instance; a subclass
        /// overriding it with another type breaks this property.
        /// </summary>
        public Alvavik.BusinessHybrid.Entities.ObjectsEntities ObjectsEntities {get { return (Alvavik.BusinessHybrid.Entities.ObjectsEntities)Entities; }}

		protected Alvavik.BusinessHybrid.ObjectsData ObjectsData
		{
			// The setter replaces the master entity, and the getter throws if it is not an
			// ObjectsData.
			get { return (Alvavik.BusinessHybrid.ObjectsData) Entities.MasterEntity; }
            set { Entities.MasterEntity = value; }
		}

        public Special Special { get { return ObjectsEntities.Special; } set { ObjectsEntities.Special = value; } }

		public SummaryViewObjectsBase() { InitializeComponent();}
        public SummaryViewObjectsBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) { InitializeComponent();}
        /// <summary>
        /// This gets called when the UserControl is loaded.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The connection string is looked up by the master entity's mapping name, so that name
            // must be a key in the directory's connection strings.
            if(DataDirectoryInfo != null)
            {
                ObjectsData.ConnectionString = DataDirectoryInfo.ConnectionStrings[ObjectsData.MappingName];
            }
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
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
	}
}
