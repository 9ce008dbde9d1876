namespace Alvavik.BusinessHybrid.Lexicon
{
    public class DicTerm : _dic_term
    {
        public DicTerm()
        {
        }
        public bool LoadTerm(string key)
        {
            this.Where.WhereClauseReset();
            this.Where.Term.Value = key;
            this.Where.Term.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return(Query.Load());
        }

        public bool LoadTermNoCheck(string key)
        {
            this.Where.WhereClauseReset();
            this.Where.Term.Value = key;
            this.Where.Term.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return (Query.Load());
        }

        public bool LoadTermID(int key)
        {
            this.Where.WhereClauseReset();
            this.Where.Term_id.Value = key;
            this.Where.Term_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return (Query.Load());
        }
    }
}
