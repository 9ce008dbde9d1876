/*
 * Loads view-field layout rows through the dOOdads query of the base class. It either filters to
 * one format id and sorts by tab page, row, then column, or loads every row sorted by format id
 * then id, returning the result of Query.Load.
 */
using MyGeneration;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid.ViewDesigner
{
    public class ViewFieldsData : _ViewFields
    {
        public ViewFieldsData() { }

        public bool LoadById(int FormatID)
        {
            this.Where.FormatId.Value = FormatID;
            this.Where.FormatId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            // Clears ordering left by an earlier load so that sort columns do not pile up across
            // repeated calls.
            this.Query.OrderByClear();
            this.Query.AddOrderBy("TabPage", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            this.Query.AddOrderBy("StartRow", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            this.Query.AddOrderBy("StartColumn", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            return this.Query.Load();

        }

        public bool LoadAll()
        {
            // Resets the filter so that a format id set by an earlier LoadById on this object does
            // not restrict the full load.
            this.Where.WhereClauseReset();
            this.Query.OrderByClear();
            this.Query.AddOrderBy("FormatID", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            this.Query.AddOrderBy("id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            return this.Query.Load();
        }
 
   }
}
