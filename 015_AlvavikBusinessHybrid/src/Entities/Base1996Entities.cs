/*
 * Reuses every answer behaviour of AnswerEntities (history, question lookups and copying), but
 * reports the Base1996 module and table and builds Base1996Data objects as its master entity and
 * view.
 */
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.ACP;

namespace Alvavik.BusinessHybrid.Entities
{
	public class Base1996Entities: AnswerEntities
	{
		public override ModuleNames ModuleName { get { return ModuleNames.ACPBase1996; } }
		public override EntityTableNames EntityTableName { get { return EntityTableNames.Base1996; } }

		public Base1996Entities() : base()
		{
		}

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Base1996Data();
		}

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new Base1996Data();
        }
    }
}
