/*
 * Tree depth, from Undefined at 0 through LevelOne at 1 to LevelFive at 5.
 */
namespace Alvavik.BusinessHybrid.Archives
{
    public enum ArchiveTreeLevel
    {
        Undefined,
        LevelOne,
        LevelTwo,
        LevelThree,
        LevelFour,
        LevelFive
    }
}
