/*
 * Loads the template rows for one main-table value by running a stored procedure through the
 * inherited SQL loader.
 */
using System.Collections.Specialized;
using System.Data.SqlClient;
namespace Alvavik.BusinessHybrid.QuickReport
{
    public class QRtemplates : _QRtemplates
    {
        public QRtemplates()
        {
        }

	    public bool LoadByMainTable(string MainTable)
        {
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_QRtemplates.Parameters.MainTable, MainTable);
            // The schema prefix goes inside the brackets, directly before the procedure name.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRtemplatesLoadByMainTable]", parameters);
        }
    }
}
