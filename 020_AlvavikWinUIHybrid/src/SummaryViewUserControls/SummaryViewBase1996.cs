/*
 * Summary view that supplies a Base1996Entities instance as its entity set through the
 * CreateEntities override.
 */
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewBase1996 : SummaryViewAnswer
    {
        protected override EntitiesInfo CreateEntities()
        {
            return new Base1996Entities();
        }
    }
}
