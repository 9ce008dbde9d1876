/*
 * How grouped rows are printed. AsDisplayed is the first member and so the default value.
 */
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Modules
{
    public enum GroupPrintingOptions
    {
        AsDisplayed,
        CollapseAll,
        ExpandAll,
    }
}
