namespace Alvavik.BusinessHybrid
{
    public enum ModuleStyles
    {
        Undefined,
        Collections,
        Management,
        Names,
        Custom,
        Utilities,
    }
}
