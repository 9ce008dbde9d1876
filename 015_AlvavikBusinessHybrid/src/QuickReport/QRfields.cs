using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid.QuickReport
{
    public class QRfields : _QRfields
    {
        /// <summary>
        /// The entity that holds the rows (what the upgrade saves and moves through): a data class
        /// is its own master entity.
        /// </summary>
        public MyGeneration.dOOdads.BusinessEntity MasterEntity
        {
            get { return this; }
        }

        public QRfields()
        {

        }

        /// <summary>
        /// Retrieve all the field entries for the specified template
        /// </summary>
        /// <param name="QRtemplateID">Template identifier</param>
        /// <returns>True if successful</returns>
        public bool LoadByTemplateID(int QRtemplateID)
        {
            // The procedure takes only the template ID, and every field row of that template is
            // loaded.
            ListDictionary parameters = new ListDictionary(); // Create the parameters
            parameters.Add(Parameters.QRtemplateID, QRtemplateID);
            // Returns the LoadFromSql result, so a template with no fields gives an empty entity
            // rather than an error.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRfieldsLoadByTemplateID]", parameters);
        }
    }
}
