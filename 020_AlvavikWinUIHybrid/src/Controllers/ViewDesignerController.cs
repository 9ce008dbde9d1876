/*
 * Loads saved view formats for a table module. OpenViewFormat reads one ViewFormatsData record by
 * id through the stored connection string into the public ViewFormat field. LoadViewFormat shows a
 * dialog listing formats for the master entity's mapping name and opens the one picked. ViewFormat
 * is replaced on each open call, even when nothing is found.
 */
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class ViewDesignerController
    {
        #region Private Member Variable Declarations

        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;
        protected TableModuleInfo tableModuleInfo;
        protected string connectionString;

        public ViewFormatsData ViewFormat;

        #endregion

        #region Constructor(s)

        public ViewDesignerController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, EntitiesInfo entities, string ConnectionString)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.entities = entities;
            this.connectionString = ConnectionString;
        }

        #endregion

        #region Public Methods and Properites

        /// <summary>
        /// Returns false when no row matches recordId; ViewFormat then holds an entity with no
        /// rows.
        /// </summary>
        public bool OpenViewFormat(int recordId)
        {
            ViewFormat = new ViewFormatsData();
            ViewFormat.ConnectionString = this.connectionString;

            ViewFormat.LoadById(recordId);

            if (ViewFormat.DefaultView.Count == 0)
                return false;

            return true;
        }

        public void LoadViewFormat()
        {
            FormSelectExistingViewFormat frmSelectView = new FormSelectExistingViewFormat(entities.MasterEntity.MappingName,
                this.tableModuleInfo, this.dataDirectoryInfo, this.connectionString);
            frmSelectView.ShowDialog();

            // A cancelled dialog leaves ViewFormat unchanged.
            if (!frmSelectView.IsCancelled())
            {
                this.OpenViewFormat(frmSelectView.SelectedViewFormatKey);
            }
        }

        #endregion

    }
}
