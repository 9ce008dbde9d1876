namespace Alvavik.BusinessHybrid
{
    public enum ControlAction
    {
        Default,
        AlwaysEnable,
        AlwaysReadOnly
    }
}
