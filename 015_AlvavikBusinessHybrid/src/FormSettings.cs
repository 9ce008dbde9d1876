/*
 * Both the constructor and GetSettings take a category name and have empty bodies, so the class
 * keeps no state and loads nothing.
 */
using System.Data.OleDb;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
    public class FormSettings
    {
        #region class methods

        public FormSettings(string categoryName)
        {
        }

        public void GetSettings(string categoryName)
        {
        }
    }
    #endregion

}
