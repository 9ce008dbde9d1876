/*
 * Loads lexicon class rows by abbreviation and derives the next class id from the highest stored
 * one.
 */
using System.Data;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class NetClass:_netclass
    {
        public NetClass()
        {
        }

        public bool LoadByAbbreviation(string abbreviation)
        {
            Where.Ab.Value = abbreviation;
            Where.Ab.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return Query.Load();
        }

        /// <summary>
        /// Loads only the largest class_id and adds one, so 41 gives 42; a load that does not
        /// succeed gives 0.
        /// </summary>
        public static int GetNextClassId()
        {
            NetClass nc = new NetClass();
            string sql = "Select top 1 class_id from netclass order by class_id desc";
            bool success = nc.LoadFromSql(sql,null,CommandType.Text);
            if (success)
            {
                return (int)nc.GetColumn("class_id") + 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
