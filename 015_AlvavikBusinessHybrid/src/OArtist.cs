using System;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// This class is used to access the _oartist.cs data methods
    /// </summary>
    public class OArtist : _oartist
    {
        public OArtist()
        {

        }

        public bool LoadByRecordId(Int32 record_id)
        {
            // The filter is an equality on record_id through the cached where parameter. The
            // results are ordered newest first, by descending record_id.
            this.Where.Record_id.Value = record_id;
            this.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;  

            // Sort by recordid
            this.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.DESC);

            // Loads through the dynamic query rather than a stored procedure.
            return this.Query.Load();
        }

    }
}
