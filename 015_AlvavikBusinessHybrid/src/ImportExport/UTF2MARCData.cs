/*
 * Loads the rows whose UnicodeSequence equals the given string by setting an equality
 * where-condition, and returns what Load returns.
 */
namespace Alvavik.BusinessHybrid.ImportExport
{
    public class UTF2MARCData : _UTF2MARC
    {
        public UTF2MARCData() { }
        public bool LoadByUnicodeSequence(string UnicodeSequence)
        {
            this.Where.UnicodeSequence.Value = UnicodeSequence;
            this.Where.UnicodeSequence.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return this.Query.Load();
        }
    }
}
