/*
 * Rights group names by position, SystemDesigner at 0 being the default.
 */
namespace Alvavik.BusinessHybrid
{
    public enum GeneralRightsGroups
    {
        SystemDesigner,
        Special,
        DataEntry,
        Research,
        Custom,
    }
}
