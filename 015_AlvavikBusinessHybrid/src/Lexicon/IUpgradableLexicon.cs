/*
 * Upgrades a lexicon and returns whether the upgrade succeeded.
 */
using MyGeneration.dOOdads.Exports;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public interface IUpgradableLexicon
    {
        bool Upgrade();
    }
}
