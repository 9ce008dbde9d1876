using System;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Tags
{
    // Removes any tag sets that were created by the Alvavik web service and have been 
    // idle for more than 24 hours.
    public class PurgeWebTagSets
    {
        public PurgeWebTagSets()
        {
        }

        // Do the actual purge
        public void ActuallyPurgeWebTagSets()
        {
            DatabaseMetadata dbType = new DatabaseMetadata();
            dbType.ConnectionString = ConnectionStringTools.DbfConnectionString;
            dbType.Where.Status.Value = "Active";
            dbType.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            dbType.Query.Load();

            // cycle thru each data directory
            foreach (System.Data.DataRow row in dbType.DefaultView.Table.Rows)
            {
                // Get the data directory
                string pathName = row["Name"].ToString();
                DataDirectoryInfo dataDirectoryInfo = dbType.GetDataDirectoryByName(pathName);
                RemoveTagSets(dataDirectoryInfo);
            }
        }

        /// <summary>
        /// Errors are swallowed, so one failing directory does not stop the others, and a partial
        /// delete can go unreported.
        /// </summary>
        private void RemoveTagSets(DataDirectoryInfo dataDirectoryInfo)
        {
            try
            {
                TagSets tagSets = new TagSets();
                tagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings["tagsets"];
                // The cutoff uses local time. Only rows modified more than 24 hours ago with
                // creator "WEB" match, and both conditions are combined with AND.
                DateTime earlierDate = System.DateTime.Now.AddDays(-1);
                tagSets.Where.DateModified.Value = earlierDate;
                tagSets.Where.DateModified.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
                tagSets.Where.Creator.Value = "WEB";
                tagSets.Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                tagSets.Where.Creator.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                tagSets.Query.Load();

                TagSetRecords tagRecords = new TagSetRecords();
                tagRecords.ConnectionString = dataDirectoryInfo.ConnectionStrings["tagsetrecords"];

                // for each tag set, delete the records and then the tag set
                for (int t = 0; t < tagSets.DefaultView.Count; t++)
                {
                    int id = Convert.ToInt32(tagSets.DefaultView[t]["id"]);
                    tagRecords.GetByTagSetsID(id);
                    tagRecords.DeleteAll();
                    tagRecords.Save();
                }

                // now delete the tag sets
                tagSets.DeleteAll();
                tagSets.Save();
            }
            catch
            {
            }
        }
    }
}
