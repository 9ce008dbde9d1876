/*
 * Supplies a summary-view base control for bibliographic archive records. Its entity set is a
 * BiblioEntities instance set up for relations from the data directory, and its master entity is
 * exposed as BiblioData. When controls are bound in update or duplicate mode over exactly one row,
 * the group, series, file-unit and biblio numbers are trimmed of surrounding whitespace. When the
 * control loads, it gives the biblio data the connection string stored under its mapping name, if
 * a data directory exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewArchivesBiblioBase : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
    {
        private System.ComponentModel.Container components;

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            Alvavik.BusinessHybrid.Entities.EntitiesInfo entites = new Alvavik.BusinessHybrid.Entities.BiblioEntities();

            // Relations are configured from the data directory before the entity set is handed
            // back to the base.
            entites.SetUpForRelations(this.dataDirectoryInfo);

            return entites;
        }


        public Alvavik.BusinessHybrid.Entities.BiblioEntities BiblioEntitiesInstance
        {
            get
            {
                // The direct cast throws InvalidCastException if Entities is any other type.
                return (Alvavik.BusinessHybrid.Entities.BiblioEntities)this.Entities;
            }
        }


        protected Alvavik.BusinessHybrid.Archives.BiblioData BiblioDataInstance
        {
            get
            {
                return (Alvavik.BusinessHybrid.Archives.BiblioData)this.Entities.MasterEntity;
            }
            set
            {
                this.Entities.MasterEntity = value;
            }
        }


        public override void BindDataControls()
        {
            // Base binding runs first, and the trimming below then adjusts the bound record.
            base.BindDataControls();

            // Add mode, or a result with zero or several rows, leaves the numbers untouched.
            if (((this.DataAccessMode ==
                Alvavik.CommonHybrid.EDataAccessMode.Update) ||
                (this.DataAccessMode ==
                Alvavik.CommonHybrid.EDataAccessMode.Duplicate)) &&
                (this.BiblioDataInstance.RowCount == 1))
            {
                // Each number is written back trimmed, so " 12 " becomes "12".
                this.BiblioDataInstance.s_Group_nbr =
                    this.BiblioDataInstance.s_Group_nbr.Trim();

                this.BiblioDataInstance.s_Series_nbr =
                    this.BiblioDataInstance.s_Series_nbr.Trim();

                this.BiblioDataInstance.s_Fileunit_nbr =
                    this.BiblioDataInstance.s_Fileunit_nbr.Trim();

                this.BiblioDataInstance.s_Biblio_nbr =
                    this.BiblioDataInstance.s_Biblio_nbr.Trim();
            }
        }

        public SummaryViewArchivesBiblioBase()
        {
            InitializeComponent();
        }

        public SummaryViewArchivesBiblioBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The connection string is only set when a directory is present.
            if (this.DataDirectoryInfo != null)
            {
                // The biblio data's mapping name selects which connection string it receives.
                this.BiblioDataInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.BiblioDataInstance.MappingName];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
