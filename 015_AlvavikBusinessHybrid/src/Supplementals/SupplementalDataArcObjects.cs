/*
 * Gives the supplemental data base class a fixed query source and passes the table name through to
 * the base constructor unchanged.
 */
using NetSpell.SpellChecker;
using Microsoft.Office.Interop.Word;



using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Supplementals
{
    public class SupplementalDataArcObjects : SupplementalDataBase
    {
        public SupplementalDataArcObjects(EntityTableNames tableName)
            : base(tableName)
        {
            QuerySource = "MultrelArcObjects";
        }
    }
}
